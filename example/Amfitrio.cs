// The host: plays Unity's part for this game. It builds the boot level as Unity's first scene would
// hold it, builds each level that the game loads with only the objects its scripts look up or are
// handed in the inspector, runs the frames, and takes the commands click, call, set, load, frames, show.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Reflection;
using UnityEngine;
using Object = UnityEngine.Object;

/// <summary>
/// Drives the game from text. The constructor builds the boot level and runs its first frame; after
/// that, each Ordre runs one command and then steps frames through Player. ConstrueixNivell is
/// registered as Player.LevelBuilder and receives the name of each level a script loads, so the
/// scene a script sees holds only what that builder made.
/// </summary>
public class Amfitrio
{
    /// <summary>
    /// The order matters here. LevelBuilder is set before Arrencada, so a level load made by a boot
    /// script during the first Player.Step reaches ConstrueixNivell. The tests find Menu_00 already
    /// open once construction ends.
    /// </summary>
    public Amfitrio()
    {
        Player.Reset();
        Player.LevelBuilder = ConstrueixNivell;
        Arrencada();
        Player.Step();
    }

    /// <summary>
    /// Splits on spaces, so repeated spaces count once, and dispatches on the first word. Every
    /// command, known or not, ends with one Player.Step, except frames N, which steps N times
    /// instead: frames 90 runs 90 frames and nothing else. A missing argument, as in click with no
    /// name, throws IndexOutOfRangeException, and a non-numeric frame count throws FormatException;
    /// Program's loop prints either one.
    /// </summary>
    public void Ordre(string linia)
    {
        string[] p = linia.Trim().Split(' ', StringSplitOptions.RemoveEmptyEntries);
        // A blank line returns before the frame loop, so it costs no frame.
        if (p.Length == 0) return;
        int frames = 1;
        switch (p[0])
        {
            case "click":
                // GameObject.Find only returns active objects. A button that is hidden, or under a
                // hidden parent, therefore reports no active object instead of receiving
                // OnMouseDown.
                GameObject boto = GameObject.Find(p[1]);
                if (boto == null) Console.WriteLine("no active object " + p[1]); else boto.SendMessage("OnMouseDown");
                break;
            case "call":
                Crida(p[1], p[2], p.Skip(3).ToArray());
                break;
            case "set":
                // The first component with a public field of that name receives the value;
                // GetField also matches static fields. The value is the rest of the line, joined
                // back with single spaces, so a value containing spaces survives the split, and
                // Player.Converteix converts it to the field's type.
                GameObject objecte = Player.FindAny(p[1]);
                Component c = objecte?.GetComponents(typeof(Component)).FirstOrDefault(x => x.GetType().GetField(p[2]) != null);
                if (c == null) { Console.WriteLine(objecte == null ? "no object " + p[1] : "no field " + p[2] + " on " + p[1]); break; }
                FieldInfo camp = c.GetType().GetField(p[2]);
                camp.SetValue(c, Player.Converteix(string.Join(" ", p.Skip(3)), camp.FieldType));
                break;
            case "load":
                // Loads the way a script would, so the level is built by ConstrueixNivell through
                // Player.
                Application.LoadLevel(p[1]);
                break;
            case "frames":
                // Only the count is set here; the stepping happens in the loop below.
                frames = int.Parse(p[1]);
                break;
            case "show":
                Mostra(p[1]);
                break;
            default:
                Console.WriteLine("unknown command " + p[0]);
                break;
        }
        for (int i = 0; i < frames; i++) Player.Step();
    }

    /// <summary>
    /// Searches the object's components in GetComponents order and calls the first public method
    /// whose name and parameter count both match. GetMethods includes inherited methods, and
    /// overloads with the same count are not told apart. Each argument string is converted to its
    /// parameter's type and the call goes through Player.Executa; for example, call GameManager
    /// gestioVides 2 converts "2" to gestioVides's single parameter type.
    /// </summary>
    private void Crida(string nom, string metode, string[] args)
    {
        GameObject go = Player.FindAny(nom);
        if (go == null) { Console.WriteLine("no object " + nom); return; }
        foreach (Component c in go.GetComponents(typeof(Component)))
        {
            MethodInfo m = c.GetType().GetMethods().FirstOrDefault(x => x.Name == metode && x.GetParameters().Length == args.Length);
            if (m == null) continue;
            object[] valors = m.GetParameters().Select((par, i) => Player.Converteix(args[i], par.ParameterType)).ToArray();
            Player.Executa(c, m, valors);
            // Only the first match runs, even if a later component has a method with the same
            // name.
            return;
        }
        // Reached only when no component offered a match.
        Console.WriteLine("no method " + metode + " on " + nom);
    }

    /// <summary>
    /// Prints the object's active flag, position and local scale. It then prints one line per
    /// component other than Transform, listing its public instance fields. A tk2dSprite line starts
    /// with the sprite name it shows, which stays empty while spriteId is below zero.
    /// </summary>
    private void Mostra(string nom)
    {
        GameObject go = Player.FindAny(nom);
        if (go == null) { Console.WriteLine("no object " + nom); return; }
        Console.WriteLine(go.name + " active=" + go.active + " position=" + go.transform.position + " scale=" + go.transform.localScale);
        foreach (Component c in go.GetComponents(typeof(Component)).Where(x => !(x is Transform)))
        {
            string camps = string.Join(" ", c.GetType().GetFields(BindingFlags.Public | BindingFlags.Instance).Select(f => f.Name + "=" + Valor(f.GetValue(c))));
            if (c is tk2dSprite s) camps = "sprite=" + s.spriteName + " " + camps;
            Console.WriteLine("  " + c.GetType().Name + ": " + camps);
        }
    }

    /// <summary>
    /// Formats one field value. A Unity Object prints by its name, so a reference does not print
    /// its whole state. Any collection prints as a bracketed comma list, recursing into its items.
    /// Everything else uses the invariant culture, so 0.5 prints with a dot in any locale.
    /// </summary>
    private static string Valor(object v)
    {
        if (v is Object o) return o.name;
        // Strings are excluded because they are IEnumerable too and would otherwise print as a
        // list of characters.
        if (v is System.Collections.IEnumerable l && !(v is string)) return "[" + string.Join(",", l.Cast<object>().Select(Valor)) + "]";
        return Convert.ToString(v, CultureInfo.InvariantCulture);
    }

    // Building blocks: an object, a prefab, a sprite, a button, a renderer, a sound.
    private static GameObject Obj(string nom, GameObject pare = null)
    {
        GameObject go = new GameObject(nom);
        if (pare != null) go.transform.parent = pare.transform;
        return go;
    }

    private static GameObject Prefab(string nom)
    {
        GameObject go = Obj(nom);
        // A prefab is an ordinary object marked through Player.MarkPrefab and handed to scripts in
        // fields, the way the inspector hands them over.
        Player.MarkPrefab(go);
        return go;
    }

    /// <summary>
    /// Each call creates a new object named nom holding a new T.
    /// </summary>
    private static T Comp<T>(string nom, GameObject pare = null) where T : Component
    {
        return Obj(nom, pare).AddComponent<T>();
    }

    private static tk2dSprite Sprite(string nom, GameObject pare = null)
    {
        return Comp<tk2dSprite>(nom, pare);
    }

    /// <summary>
    /// Builds a clickable sprite in the inspector's place. T gets the sprite, the name of the
    /// object to message, the method to call, and four sprite names derived from nom. Example: nom
    /// sound_bt gives sound_bt for out, sound_bt_over, sound_bt_on for clicked and out, and
    /// sound_bt_on_over; the tests read sound_bt_on as the sound button's start state.
    /// </summary>
    private static T Boto<T>(string nom, GameObject pare, string nomParent, string nomFuncio) where T : ClickSimple
    {
        tk2dSprite s = Sprite(nom, pare);
        T b = s.gameObject.AddComponent<T>();
        b.sprite = s;
        b.nomParent = nomParent;
        b.nomFuncio = nomFuncio;
        // True only for ClickSimple itself; subclasses such as ClickSimplePerso or
        // ClickSimplePants get false.
        b.rollsBool = typeof(T) == typeof(ClickSimple);
        b.spriteOutNombre = nom;
        b.spriteOverNombre = nom + "_over";
        b.spriteOutClickedNombre = nom + "_on";
        b.spriteClickedNombre = nom + "_on_over";
        return b;
    }

    /// <summary>
    /// All these buttons share one parent, one target object name and one handler method. The
    /// handler tells them apart by the value each click sends, which by default is the button's
    /// name.
    /// </summary>
    private static void Botons(GameObject pare, string nomParent, string nomFuncio, params string[] noms)
    {
        foreach (string nom in noms) Boto<ClickSimple>(nom, pare, nomParent, nomFuncio);
    }

    /// <summary>
    /// With no material given, each renderer gets its own new material named after it, so roda1
    /// gets roda1_mat. Passing a material shares it between renderers.
    /// </summary>
    private static Renderer Render(string nom, GameObject pare, Material material = null)
    {
        Renderer r = Comp<Renderer>(nom, pare);
        r.material = material ?? Mat(nom + "_mat");
        return r;
    }

    /// <summary>
    /// Only the name is set, because the tests identify materials and textures by name.
    /// </summary>
    private static Material Mat(string nom) { return new Material { name = nom }; }
    private static Texture Tex(string nom) { return new Texture { name = nom }; }

    /// <summary>
    /// Four materials named nom0 to nom3; Mats("textRepo") gives textRepo0, textRepo1, textRepo2
    /// and textRepo3.
    /// </summary>
    private static Material[] Mats(string nom)
    {
        return Enumerable.Range(0, 4).Select(i => Mat(nom + i)).ToArray();
    }

    // The boot level, as Unity's first scene holds it.
    private void Arrencada()
    {
        // The boot level is built directly rather than through Application.LoadLevel, so its name
        // is set by hand before any boot script reads loadedLevelName.
        Application.loadedLevelName = "Main";
        GameObject main = Obj("Main");
        main.AddComponent<MainControl>();
        main.AddComponent<logrosMinijuegos>();
        GameObject sons = Obj("Sounds");
        // Each sound is a child of Sounds holding one AudioSource; the tests read an AudioSource
        // from every child of Sounds.
        foreach (string so in new[] { "bonus_snd", "caida_snd", "fallar_snd", "inmune_snd", "risa_snd", "winner_snd", "micro" }) Comp<AudioSource>(so, sons);
        Comp<AudioSource>("inGameMusic");
        // Only the menu music plays at boot; starting a race is expected to switch to inGameMusic.
        Comp<AudioSource>("offGameMusic").Play();
        Comp<Camera>("cam2D");
        Obj("Fondo_carga");
        Obj("cargando_sp");
        Comp<MenuController>("Controller");
    }

    /// <summary>
    /// Any name starting with pantalla_ builds a race, and only pantalla_4 builds it at night. Any
    /// name starting with circuit_ builds the loading screen; circuit_2, for example, comes from
    /// MenuController.setnumCircuitEscollit(2). Every other known name maps to one builder, and an
    /// unknown name only prints no level.
    /// </summary>
    private void ConstrueixNivell(string nivell)
    {
        if (nivell.StartsWith("pantalla_")) { Cursa(nivell == "pantalla_4"); return; }
        if (nivell.StartsWith("circuit_")) { Carrega(); return; }
        switch (nivell)
        {
            case "Menu_00": Menu0(); break;
            case "Instrucciones": Instruccions(); break;
            case "Menu_01": Sexe(); break;
            case "Menu_02": Roba(); break;
            case "Menu_03": Pantalles(); break;
            case "End": Final(); break;
            case "start": Inici(); break;
            case "persoSelector": Pilots(); break;
            case "cocheSelector": Cotxes(); break;
            case "circuitSelector": Circuits(); break;
            case "finalGestor": FinalCircuit(); break;
            case "gestorFinalPoints": Punts(); break;
            case "SelecEquipGestor": Equips(); break;
            case "scenario_Constructor": Estadi(); break;
            case "camFollow": Seguidors(); break;
            case "controlladorsBoles": Boles(); break;
            default: Console.WriteLine("no level " + nivell); break;
        }
    }

    private void Menu0()
    {
        // Main-menu buttons send clicked and options buttons send clickOps, both to Main. Their
        // parents, bts_cont and opcionsCont, are the groups the menu scripts show and hide.
        Botons(Obj("bts_cont"), "Main", "clicked", "continuar_bt", "instrucciones_bt", "opciones_bt");
        Botons(Obj("opcionsCont"), "Main", "clickOps", "sound_bt", "nota_bt", "pantCompOps_bt", "close_bt");
        Obj("MenuZeroOps").AddComponent<menu0Ops>();
    }

    /// <summary>
    /// Shared by the Instrucciones level and the race's pause menu. It makes two pages, sends the
    /// arrows to gestor's gestioFlextes, and sends the back button to nomParent's nomFuncio. With a
    /// null parent the pages are roots, which Instruccions relies on when it looks them up by name.
    /// </summary>
    private static void FramesInstruccions(GameObject pare, string gestor, string tornar, string nomParent, string nomFuncio)
    {
        Obj("frame1", pare);
        Obj("frame2", pare);
        Botons(pare, gestor, "gestioFlextes", "fletx_esq", "fletx_dret");
        Botons(pare, nomParent, nomFuncio, tornar);
        Obj("instrusGestorObj", pare).AddComponent<instrusGestor>();
    }

    private void Instruccions()
    {
        FramesInstruccions(null, "instrusGestorObj", "atrasInstrus_bt", "Main", "clicked");
        // FramesInstruccions returns nothing, so the two pages are found by name to attach their
        // scripts and figures.
        GameObject frame1 = Player.FindAny("frame1"), frame2 = Player.FindAny("frame2");
        frame1.AddComponent<frame1_scr>();
        Obj("perso_fr1", frame1);
        Obj("malos_cont", frame1);
        frame2.AddComponent<frame2_scr>();
        Obj("perso_fr2", frame2);
        Obj("malos2_cont", frame2);
        Sprite("spacio", frame2);
        // Page 3 is a separate root object rather than a child of the shared pages' parent.
        GameObject frame3 = Obj("frame3");
        Comp<Animation>("Badplayer", Obj("perso_fr3", frame3));
        GameObject malos = Obj("malos3_cont", frame3);
        foreach (string malo in new[] { "malo1", "malo2", "malo3" }) Comp<Animation>("maloPlayer", Obj(malo, malos));
        frame3.AddComponent<frame3_scr>();
    }

    private void Sexe()
    {
        GameObject selector = Obj("selectSexe");
        // perso0 and perso1 are ClickSimplePerso, whose click value is the last digit of the name,
        // so selectSexe.gestioClickPerso receives 0 or 1.
        foreach (string perso in new[] { "perso0", "perso1" }) Boto<ClickSimplePerso>(perso, selector, "selectSexe", "gestioClickPerso");
        selector.AddComponent<selectSexe>();
        Botons(null, "Main", "clicked", "continuarToRoba", "atrasToMenu", "atras_bt");
    }

    private void Roba()
    {
        Obj("reponedor_cont");
        GameObject selector = Obj("persoSelect");
        // roba0 to roba3 send 0 to 3 to persoSelect.canviRobaPerso.
        for (int i = 0; i < 4; i++) Boto<ClickSimplePerso>("roba" + i, selector, "persoSelect", "canviRobaPerso");
        persoSelect ps = selector.AddComponent<persoSelect>();
        ps.repo_Select = Mat("repo_Select");
        ps.roda_Select = Mat("roda_Select");
        ps.carrito_select = Mat("carrito_select");
        // Both model prefabs render with the repo_Select material object itself, so a texture
        // persoSelect sets on that one material shows on whichever model is placed.
        ps.reponedor = Prefab("reponedor");
        Render("reponedor_renderer", ps.reponedor, ps.repo_Select);
        ps.reponedora = Prefab("reponedora");
        Render("reponedora_renderer", ps.reponedora, ps.repo_Select);
        ps.repo_mat0 = Tex("repo_mat0"); ps.repo_mat1 = Tex("repo_mat1"); ps.repo_mat2 = Tex("repo_mat2"); ps.repo_mat3 = Tex("repo_mat3");
        ps.repa_mat0 = Tex("repa_mat0"); ps.repa_mat1 = Tex("repa_mat1"); ps.repa_mat2 = Tex("repa_mat2"); ps.repa_mat3 = Tex("repa_mat3");
        ps.carro_mat0 = Tex("carro_mat0"); ps.carro_mat1 = Tex("carro_mat1"); ps.carro_mat2 = Tex("carro_mat2"); ps.carro_mat3 = Tex("carro_mat3");
        Botons(null, "Main", "clicked", "continuarToPantalla", "atrasToSexe");
    }

    private void Pantalles()
    {
        GameObject tot = Obj("contenidorTot");
        GameObject gestor = Obj("pantallaGestor", tot);
        // Each level button also gets an inactive sprite, pantallaN_off, for levels that are not
        // open yet.
        for (int i = 0; i < 5; i++) Boto<ClickSimplePants>("pantalla" + i, gestor, "pantallaGestor", "gestioClick").spriteInactiuNombre = "pantalla" + i + "_off";
        gestor.AddComponent<pantallaGestor>();
        Botons(tot, "Main", "clicked", "continuarIngame_bt", "atrasPant_bt");
    }

    // A race level: its menus, HUD, carts and scenery, and the GameManager that runs them.
    private void Cursa(bool nit)
    {
        Obj("contMenu_UI");
        // Buttons reach GameManager by name, so its scripts must all sit on the object named
        // GameManager built below.
        Botons(Obj("pause_Ui"), "GameManager", "clickIngame", "pause_sp");
        Obj("fons_ui");
        GameObject menu = Obj("ingame_Ui_menu");
        Botons(menu, "GameManager", "clickIngame", "tornar_ingame", "instrus_ingame", "volverMenu_ingame");
        Botons(menu, "Main", "clickOps", "nota_bt", "sound_bt");
        // seguro_Ui sits under seguro, the object the confirm panel moves; the tests see seguro's
        // y drop by 1200 when the panel opens.
        Botons(Obj("seguro_Ui", Obj("seguro")), "GameManager", "clickIngame", "no_sp", "si_sp");
        // The same instructions as the Instrucciones level, with the back button sent to
        // GameManager.clickIngame.
        FramesInstruccions(Obj("instruccions"), "instrusGestorObj", "atrasinstrus_ingame", "GameManager", "clickIngame");
        Obj("turbo");

        GameObject manager = new GameObject("GameManager");
        PointsControl punts = manager.AddComponent<PointsControl>();
        punts.vides1 = Sprite("vides1"); punts.vides2 = Sprite("vides2"); punts.vides3 = Sprite("vides3");
        punts.minDecTemps = Sprite("minDecTemps"); punts.minUniTemps = Sprite("minUniTemps");
        punts.secDecTemps = Sprite("secDecTemps"); punts.secUniTemps = Sprite("secUniTemps");
        punts.uniPunts = Sprite("uniPunts"); punts.decPunts = Sprite("decPunts"); punts.centPunts = Sprite("centPunts");

        // One set of twelve materials is handed to both gameControl and gestioReponedors, so the
        // player and the rivals draw on the same material objects.
        Material[] repo = Mats("textRepo"), repa = Mats("textRepa"), carro = Mats("textCarro");
        gameControl gc = manager.AddComponent<gameControl>();
        gc.isNight = nit;
        gc.textRepo0 = repo[0]; gc.textRepo1 = repo[1]; gc.textRepo2 = repo[2]; gc.textRepo3 = repo[3];
        gc.textRepa0 = repa[0]; gc.textRepa1 = repa[1]; gc.textRepa2 = repa[2]; gc.textRepa3 = repa[3];
        gc.textCarro0 = carro[0]; gc.textCarro1 = carro[1]; gc.textCarro2 = carro[2]; gc.textCarro3 = carro[3];
        gc.reponedorObj = Prefab("reponedor");
        gc.reponedoraObj = Prefab("reponedora");
        // Both sex models get a body renderer and a cart renderer, each with its own new material.
        foreach (GameObject model in new[] { gc.reponedorObj, gc.reponedoraObj })
        {
            Render("reponedor_renderer", model);
            Render("carrito_renderer", model);
        }
        gc.carPlayer = Obj("carPlayer");
        gc.carPlayer.AddComponent<CarControl>();
        // The tests expect reponedorAntic to be gone once the race starts.
        Obj("reponedorAntic", gc.carPlayer);
        // The four wheels are also handed to gameControl; the tests find them using the player's
        // cart material.
        gc.roda1 = Render("roda1", gc.carPlayer).gameObject; gc.roda2 = Render("roda2", gc.carPlayer).gameObject;
        gc.roda3 = Render("roda3", gc.carPlayer).gameObject; gc.roda4 = Render("roda4", gc.carPlayer).gameObject;

        gestioReponedors rivals = manager.AddComponent<gestioReponedors>();
        rivals.reponedor_obj = gc.reponedorObj;
        rivals.reponedora_obj = gc.reponedoraObj;
        rivals.textRepo0 = repo[0]; rivals.textRepo1 = repo[1]; rivals.textRepo2 = repo[2]; rivals.textRepo3 = repo[3];
        rivals.textRepa0 = repa[0]; rivals.textRepa1 = repa[1]; rivals.textRepa2 = repa[2]; rivals.textRepa3 = repa[3];
        rivals.textCarro0 = carro[0]; rivals.textCarro1 = carro[1]; rivals.textCarro2 = carro[2]; rivals.textCarro3 = carro[3];
        GameObject[] cars = new GameObject[3];
        // Three rivals, car1 to car3, each with four cart renderers named by part and car number:
        // car2 holds carrito_001_2 to carrito_004_2.
        for (int k = 1; k <= 3; k++)
        {
            cars[k - 1] = Obj("car" + k);
            cars[k - 1].AddComponent<CarControl>();
            Obj("anticReponedor", cars[k - 1]);
            for (int r = 1; r <= 4; r++) Render("carrito_00" + r + "_" + k, cars[k - 1]);
        }
        rivals.car1 = cars[0]; rivals.car2 = cars[1]; rivals.car3 = cars[2];
        Decorat();
    }

    private void Decorat()
    {
        GameObject decorat = Obj("decorat");
        GameObject estants = Obj("estants", decorat);
        // The shelf starts with the default estantBase_mat; posaTextures' text1 is the material
        // the tests then find on it.
        posaTextures estant = Render("estantBase", estants).gameObject.AddComponent<posaTextures>();
        estant.text1 = Mat("estant_mat");
        posaTextures producte = Render("producte", decorat).gameObject.AddComponent<posaTextures>();
        producte.text1 = Mat("producte_mat1"); producte.text2 = Mat("producte_mat2"); producte.text3 = Mat("producte_mat3");
        producte.NumTextures = 3;

        posaDummies dummies = Render("dummies", decorat).gameObject.AddComponent<posaDummies>();
        dummies.prefab1 = Prefab("pila1"); dummies.prefab2 = Prefab("pila2"); dummies.prefab3 = Prefab("pila3");
        posaLlums llums = Obj("llums", decorat).AddComponent<posaLlums>();
        llums.prefab1 = Prefab("llum");
        // Four lights, ten apart, grouped under the name filaLlums; the cartells row below uses
        // twenty apart.
        llums.numLLums = 4; llums.separacioLLums = 10; llums.nomFutur = "filaLlums";
        posaCartells cartells = Obj("cartells", decorat).AddComponent<posaCartells>();
        cartells.prefab1 = Prefab("cartell1"); cartells.prefab2 = Prefab("cartell2");
        cartells.numLLums = 4; cartells.separacioLLums = 20; cartells.nomFutur = "filaCartells";

        publicMove grada = Obj("public", decorat).AddComponent<publicMove>();
        grada.materialPublic = Mat("materialPublic");
        grada.frame1 = Tex("frame1"); grada.frame2 = Tex("frame2"); grada.frame3 = Tex("frame3");
        Obj("ventilador", decorat).AddComponent<rotateObj>().Yvel = 5;
        Obj("initPartida").AddComponent<initPartida>();
    }

    private void Final()
    {
        // End-of-race screen. Its three buttons go to Main.clicked, spr_fin shows the result, and
        // the seven digit sprites under cartela_pivot show the time.
        Botons(Obj("contenidorEnd"), "Main", "clicked", "volverJugar_bt", "toNextIngame_bt", "volverMenu_bt");
        Sprite("spr_fin");
        GameObject cartela = Obj("cartela_cont");
        GameObject pivot = Obj("cartela_pivot", cartela);
        foreach (string digit in new[] { "MinDec", "MinUni", "secDec", "secUni", "miliCent", "miliDec", "miliUni" }) Sprite(digit, pivot);
        Obj("cartela_Winner", cartela);
        Obj("endControl").AddComponent<end_control>();
    }

    // The circuit game's screens, driven by the boot level's Controller (MenuController).
    private void Inici()
    {
        // The circuit screens are stepped through MenuController.arrPantallas, so
        // continuar_pantalla goes to Controller.clickGestor from the start screen onwards.
        Obj("PivotFons");
        Obj("PivotRodes");
        Comp<Camera>("cam");
        Botons(null, "Controller", "clickGestor", "continuar_pantalla");
        Obj("ajustosPantalla0").AddComponent<ajustosPantalla0>();
    }

    private void Pilots()
    {
        GameObject pivot = Obj("PivotSelected");
        // These buttons get only nomParent; no sprite fields are set for them.
        for (int i = 1; i <= 4; i++) Comp<ClickSimplePersos>("perso" + i, pivot).nomParent = "persoSelector";
        foreach (string nom in new[] { "continuar_pantalla", "atras_pantalla" })
        {
            ClickSimplePersoBt b = Sprite(nom).gameObject.AddComponent<ClickSimplePersoBt>();
            b.nomParent = "persoSelector";
        }
        Obj("persoSelector").AddComponent<persoSelector>();
    }

    private void Cotxes()
    {
        Render("car", null);
        Botons(null, "cocheSelector", "clickGestor", "car1", "car2", "car3", "car4", "continuar_pantalla", "atras_pantalla");
        cocheSelector cs = Obj("cocheSelector").AddComponent<cocheSelector>();
        cs.cotxe1 = Tex("cotxe1"); cs.cotxe2 = Tex("cotxe2"); cs.cotxe3 = Tex("cotxe3"); cs.cotxe4 = Tex("cotxe4");
    }

    /// <summary>
    /// Shared by circuitSelector and finalGestor; the background renderer starts disabled.
    /// </summary>
    private static void Cargando()
    {
        GameObject cargando = Obj("cargando");
        cargando.AddComponent<ajustosCargando>();
        Render("cargando_fondo", cargando).enabled = false;
    }

    private void Circuits()
    {
        GameObject pivot = Obj("PivotSelected");
        // circuit1 to circuit3 are ClickSimpleCircuits, whose click passes the button's own name,
        // such as circuit2, to circuitSelector.
        for (int i = 1; i <= 3; i++) Comp<ClickSimpleCircuits>("circuit" + i, pivot).nomParent = "circuitSelector";
        for (int i = 1; i <= 3; i++) Comp<tk2dTextMesh>("TextFase" + i);
        Cargando();
        Comp<Camera>("cam4");
        Obj("Fons");
        Obj("Pantalla_4").AddComponent<ajustosPantalla>();
        Botons(null, "circuitSelector", "clickGestor", "continuar_pantalla", "atras_pantalla");
        Obj("circuitSelector").AddComponent<circuitSelector>();
    }

    /// <summary>
    /// Loading screen for any circuit_ level: the car and driver renderers, plus loaderGestor's
    /// four car textures and four driver textures.
    /// </summary>
    private void Carrega()
    {
        Render("carroceria", Obj("carObj"));
        Render("cos", Obj("persoObj"));
        loaderGestor lg = Obj("loaderGestor").AddComponent<loaderGestor>();
        lg.cotxe1 = Tex("cotxe1"); lg.cotxe2 = Tex("cotxe2"); lg.cotxe3 = Tex("cotxe3"); lg.cotxe4 = Tex("cotxe4");
        lg.perso1 = Tex("perso1"); lg.perso2 = Tex("perso2"); lg.perso3 = Tex("perso3"); lg.perso4 = Tex("perso4");
    }

    private void FinalCircuit()
    {
        // Four result boards, each a renderer under cartelas.
        GameObject cartelas = Obj("cartelas");
        foreach (string nom in new[] { "enhorabuena", "bien", "ganado", "lento" }) Render(nom, cartelas);
        Cargando();
        // continuar sits under bt and menu sits at the root; both go to finalGestor.clickGestor.
        Botons(Obj("bt"), "finalGestor", "clickGestor", "continuar");
        Botons(null, "finalGestor", "clickGestor", "menu");
        foreach (string nom in new[] { "TextBt", "TextPosition", "TextTime" }) Comp<tk2dTextMesh>(nom);
        Comp<Camera>("cam4");
        Obj("Fons");
        Obj("ajustosPantallaFin").AddComponent<ajustosPantallaFin>();
        Obj("finalGestor").AddComponent<finalGestor>();
    }

    private void Punts()
    {
        Comp<tk2dTextMesh>("TextEstrellesFin");
        Comp<tk2dTextMesh>("TextFinal");
        Sprite("gestorWin");
        Obj("gestorFinalPoints").AddComponent<gestorFinalPoints>();
    }

    private void Equips()
    {
        GameObject cont = Obj("persoBts_cont");
        for (int i = 1; i <= 4; i++) Boto<ClickSimpleEquips>("perso" + i, cont, "SelecEquipGestor", "clickSelect");
        Obj("SelecEquipGestor").AddComponent<SelecEquipGestor>();
    }

    // The sister games' scripts that no race level holds.
    private void Estadi()
    {
        Obj("scenario");
        // The stadium builder gets its pieces as prefabs. The obstacle carries a Badplayer child
        // with a renderer, and the empty wall carries its two rotation columns.
        scenario_Constructor sc = Obj("scenario_Constructor").AddComponent<scenario_Constructor>();
        sc.terra_pb = Prefab("terra");
        sc.obstacles_pb = Prefab("malo");
        Render("player", Obj("Badplayer", sc.obstacles_pb));
        sc.obstaclesBuits_pb = Prefab("paretBuida");
        Obj("rotar_col_dreta", sc.obstaclesBuits_pb);
        Obj("rotar_col_esq", sc.obstaclesBuits_pb);
        sc.bonus_pb = Prefab("bonus");
        sc.finzona = Prefab("finZona");
        sc.iniciozona = Prefab("iniciozona");
        sc.finEstadio = Prefab("finEstadio");
        sc.tatoos1_txtr = Tex("tatoos1"); sc.tatoos2_txtr = Tex("tatoos2"); sc.tatoos3_txtr = Tex("tatoos3"); sc.tatoos4_txtr = Tex("tatoos4");
        sc.numBonusZona = 2;
        sc.maximForatsFila = 3;
    }

    private void Seguidors()
    {
        camFollow segueix = Obj("camFollow").AddComponent<camFollow>();
        segueix.cam = Comp<Camera>("camera").gameObject;
        segueix.objToFollow = Obj("objectiu");
        segueix.alt = 3;
        segueix.dist = 10;
        Obj("protagonista");
        Comp<Camera>("camPx").gameObject.AddComponent<camFollow_px>();
        Obj("caracter_cont");
        Obj("malo").AddComponent<maloLook>();
        Comp<Animation>("ballari").gameObject.AddComponent<animSelect>();
    }

    private void Boles()
    {
        // The ball needs a Collider, a Rigidbody and its script on one object; plataforma is
        // marked with the tag plataformes.
        GameObject pilota = Comp<Collider>("pilota").gameObject;
        pilota.AddComponent<Rigidbody>();
        pilota.AddComponent<controlladorsBoles>();
        Comp<Collider>("foratEscala");
        Comp<Collider>("controlladorDestroy");
        Comp<Collider>("plataforma").gameObject.tag = "plataformes";
    }
}
