/*
 * Plays the race game through Amfitrio's commands and checks what the scripts leave behind: loaded
 * level names, which objects are active, sprite names, material and texture names, PlayerPrefs
 * keys, and the lines the GA and MiniJuegos calls print to the log. Each test begins with the boot
 * level already showing Menu_00. It then drives the game with click, call and frames commands, or
 * with helpers that reach a race or finish one, and reads the results through the base class's
 * lookups.
 */
using System.Linq;
using UnityEngine;
using Xunit;

// The supermarket-cart race: MainControl, the menus, gameControl and End.
public class CursaTests : Joc
{
    [Fact]
    public void Arrencada_LlegeixElProgresIObreMenu00()
    {
        // The MiniJuegos line prints the name of the object passed to Inicializa, which is Main
        // here.
        Assert.Contains("Menu Actual Menu_00", Log);
        Assert.Contains("MiniJuegos Inicializa Main", Log);
        Assert.Equal("Menu_00", Application.loadedLevelName);
        Assert.True(Main.musicState && Main.soundState);
        // With nothing saved yet, the partits passats count reads 1.
        Assert.Equal(1, Main.getPartitsPassats());
        Assert.NotNull(GameObject.Find("Sounds"));
        Assert.NotNull(GameObject.Find("Controller"));
    }

    [Fact]
    public void Menus_ElsBotonsPortenACadaPantalla()
    {
        // Each pair is a button to click and the level expected after it. The back buttons are
        // tried from every menu, and the last step starts the first race.
        string[][] passos =
        {
            new[] { "continuar_bt", "Menu_01" }, new[] { "atrasToMenu", "Menu_00" }, new[] { "instrucciones_bt", "Instrucciones" },
            new[] { "atrasInstrus_bt", "Menu_00" }, new[] { "continuar_bt", "Menu_01" }, new[] { "atras_bt", "Menu_00" },
            new[] { "continuar_bt", "Menu_01" }, new[] { "continuarToRoba", "Menu_02" }, new[] { "atrasToSexe", "Menu_01" },
            new[] { "continuarToRoba", "Menu_02" }, new[] { "continuarToPantalla", "Menu_03" }, new[] { "atrasPant_bt", "Menu_02" },
            new[] { "continuarToPantalla", "Menu_03" }, new[] { "continuarIngame_bt", "pantalla_0" },
        };
        foreach (string[] pas in passos)
        {
            Ordres("click " + pas[0]);
            Assert.Equal(pas[1], Application.loadedLevelName);
        }
        // Entering a race switches from the boot level's menu music to the race music and logs the
        // chosen level, 0.
        Assert.True(Comp<AudioSource>("inGameMusic").isPlaying);
        Assert.False(Comp<AudioSource>("offGameMusic").isPlaying);
        Assert.Contains("GA SeleccionPantalla:0", Log);
    }

    [Fact]
    public void Opcions_PanellSoMusicaIPantallaCompleta()
    {
        // At boot the panel is hidden and the sound button shows its clicked-out sprite,
        // sound_bt_on.
        Assert.False(Obj("opcionsCont").active);
        Assert.Equal("sound_bt_on", Sprite("sound_bt"));
        // While the panel is open, continuar_bt does not leave Menu_00; after close_bt the same
        // click moves on to Menu_01.
        Ordres("click opciones_bt", "click continuar_bt");
        Assert.True(Obj("opcionsCont").active);
        Assert.Equal("Menu_00", Application.loadedLevelName);

        Ordres("click sound_bt");
        // The sound button toggles every child of Sounds between volume 0 and 1; the music button
        // toggles offGameMusic between 0 and 0.5.
        Assert.All(Obj("Sounds").transform.Cast<Transform>(), t => Assert.Equal(0, ((AudioSource)t.GetComponent(typeof(AudioSource))).volume));
        Ordres("click sound_bt");
        Assert.All(Obj("Sounds").transform.Cast<Transform>(), t => Assert.Equal(1, ((AudioSource)t.GetComponent(typeof(AudioSource))).volume));
        Ordres("click nota_bt");
        Assert.Equal(0, Comp<AudioSource>("offGameMusic").volume);
        Ordres("click nota_bt");
        Assert.Equal(0.5f, Comp<AudioSource>("offGameMusic").volume);
        Ordres("click pantCompOps_bt");
        // Full screen is expected at a width of 640.
        Assert.True(Screen.fullScreen);
        Assert.Equal(640, Screen.width);

        Ordres("click close_bt");
        Assert.False(Obj("opcionsCont").active);
        Ordres("click continuar_bt");
        Assert.Equal("Menu_01", Application.loadedLevelName);
    }

    [Fact]
    public void Opcions_ElsSpritesMostrenLEstatEnTornarAlMenu()
    {
        Ordres("click opciones_bt", "click sound_bt", "click nota_bt", "click close_bt", "click instrucciones_bt", "click atrasInstrus_bt");
        // Menu_00 is built anew on return, and its buttons take their sprites from the stored
        // state, showing the plain off names.
        Assert.Equal("sound_bt", Sprite("sound_bt"));
        Assert.Equal("nota_bt", Sprite("nota_bt"));
    }

    [Fact]
    public void Instruccions_LesFletxesPassenPaginaIS_aturen()
    {
        Ordres("click instrucciones_bt");
        Assert.True(Obj("frame1").active && !Obj("frame2").active && !Obj("fletx_esq").active && Obj("fletx_dret").active);
        // The click turns to page 2. The right arrow is hidden by then, so the direct call repeats
        // it to check that page 2 is the last page; the left arrow is checked the same way below.
        Ordres("click fletx_dret", "call instrusGestorObj gestioFlextes fletx_dret");
        Assert.True(!Obj("frame1").active && Obj("frame2").active && Obj("fletx_esq").active && !Obj("fletx_dret").active);
        Ordres("click fletx_esq", "call instrusGestorObj gestioFlextes fletx_esq");
        Assert.Equal(1, Comp<instrusGestor>("instrusGestorObj").frameNum);
        Assert.True(Obj("frame1").active && !Obj("fletx_esq").active);
    }

    [Fact]
    public void Instruccions_LesFiguresEsMouen()
    {
        // After 90 frames the positions are compared to one decimal place, and the bad player's
        // animation is choque.
        Ordres("click instrucciones_bt", "frames 90");
        Assert.Equal(-275, Obj("malos_cont").transform.position.x, 1);
        Assert.Equal(905, Obj("perso_fr1").transform.position.x, 1);
        Assert.Equal("choque", Comp<Animation>("Badplayer").playing);
        Ordres("click fletx_dret", "frames 75");
        // The space key sprite blinks: it is off after 75 frames on page 2 and on 30 frames later.
        Assert.Equal("space_off", Sprite("spacio"));
        Ordres("frames 30");
        Assert.Equal("space_on", Sprite("spacio"));
    }

    [Fact]
    public void Personatge_Perso1GuardaElSexe()
    {
        // perso0 starts selected; clicking perso1 stores 1 and moves the on sprite to it.
        Ordres("click continuar_bt");
        Assert.Equal("perso0_on", Sprite("perso0"));
        Ordres("click perso1");
        Assert.Equal(1, Main.getPersonatgeSeleccionat());
        Assert.Equal("perso1_on", Sprite("perso1"));
        Assert.Equal("perso0", Sprite("perso0"));
    }

    [Fact]
    public void Roba_ElModelDelSexeILaTexturaEscollida()
    {
        // With the girl chosen and clothes 2, reponedor_cont holds a single object named reponedor
        // whose child is reponedora_renderer. The shared materials take the girl's texture set,
        // repa_mat2 and carro_mat2.
        Ordres("click continuar_bt", "click perso1", "click continuarToRoba", "click roba2");
        Assert.Equal(new[] { "reponedor" }, Fills("reponedor_cont"));
        Assert.Equal(new[] { "reponedora_renderer" }, Fills("reponedor"));
        persoSelect ps = Comp<persoSelect>("persoSelect");
        Assert.Equal("repa_mat2", ps.repo_Select.mainTexture.name);
        Assert.Equal("carro_mat2", ps.carrito_select.mainTexture.name);
        Assert.Equal(2, Main.getTexturaEscollida());
        Assert.Equal("roba2_on", Sprite("roba2"));
        Assert.Equal("roba0", Sprite("roba0"));
    }

    [Fact]
    public void Pantalles_LesBloquejadesNoEsPoden()
    {
        // Without saved progress, only pantalla0 is open, and clicking the locked pantalla3 keeps
        // level 0.
        Ordres("click continuar_bt", "click continuarToRoba", "click continuarToPantalla");
        Assert.Equal("pantalla0_on", Sprite("pantalla0"));
        Assert.Equal("pantalla4_off", Sprite("pantalla4"));
        Ordres("click pantalla3");
        Assert.Equal(0, Main.getPantallaActual());
    }

    [Fact]
    public void Pantalles_ElProgresDesatObreElsNivells()
    {
        // pantallesPassades 3 opens pantalla0 to pantalla2 and preselects 2; getCookieJugable
        // rereads the key before the menus open.
        PlayerPrefs.SetInt("pantallesPassades", 3);
        Main.getCookieJugable();
        Ordres("click continuar_bt", "click continuarToRoba", "click continuarToPantalla");
        Assert.Equal(2, Main.getPantallaActual());
        Assert.Equal("pantalla2_on", Sprite("pantalla2"));
        Ordres("click pantalla1");
        Assert.Equal(1, Main.getPantallaActual());
        Assert.Equal(new[] { "pantalla0", "pantalla1_on", "pantalla2", "pantalla3_off", "pantalla4_off" }, Enumerable.Range(0, 5).Select(i => Sprite("pantalla" + i)));
    }

    [Fact]
    public void IniciCursa_PersonatgeIRivalsAmbLesSevesTextures()
    {
        // The player's model is the object Reponedor_render, and its body and cart use texture set
        // 2. The three rivals get three different cart materials, none of them the player's.
        ACursa(1, 2);
        Assert.Null(Obj("reponedorAntic"));
        Assert.Same(Obj("Reponedor_render"), Comp<CarControl>("carPlayer").persoObj);
        Assert.Equal("textRepa2", Material("reponedor_renderer"));
        Assert.All(new[] { "carrito_renderer", "roda1", "roda2", "roda3", "roda4" }, r => Assert.Equal("textCarro2", Material(r)));
        string[] rivals = Enumerable.Range(1, 3).Select(k => Material("carrito_001_" + k)).ToArray();
        Assert.Equal(3, rivals.Distinct().Count());
        Assert.DoesNotContain("textCarro2", rivals);
        Assert.All(Enumerable.Range(1, 3), k => Assert.NotNull(Comp<CarControl>("car" + k).persoObj));
        // The turbo bar starts empty, and both loading objects are hidden once the race runs.
        Assert.Equal(0, Obj("turbo").transform.localScale.x);
        Assert.False(Obj("Fondo_carga").active || Obj("cargando_sp").active);
    }

    [Fact]
    public void Pausa_ElMenuIPartidaAturada()
    {
        // Pausing stops time. The instructions open from the pause menu and are back at page 1
        // after returning; tornar_ingame restores a time scale of 1.
        ACursa();
        Ordres("click pause_sp");
        Assert.Equal(0, Time.timeScale);
        Assert.True(Obj("ingame_Ui_menu").active && Obj("fons_ui").active && !Obj("pause_Ui").active);
        Ordres("click instrus_ingame", "click fletx_dret");
        Assert.True(Obj("instruccions").active && !Obj("ingame_Ui_menu").active && Obj("frame2").active);
        Ordres("click atrasinstrus_ingame");
        Assert.True(!Obj("instruccions").active && Obj("ingame_Ui_menu").active && Obj("frame1").active);
        Ordres("click tornar_ingame");
        Assert.Equal(1, Time.timeScale);
        Assert.True(Obj("pause_Ui").active && !Obj("ingame_Ui_menu").active);
    }

    [Fact]
    public void Pausa_LaConfirmacioEntraISurtIElSiTornaAlMenu()
    {
        ACursa();
        // The confirm panel slides 1200 down in 60 frames and back up after no, compared in whole
        // units. si returns to Menu_00, resets the level to 0, and restores the time scale of 1
        // after the pause set it to 0.
        float inici = Obj("seguro").transform.position.y;
        Ordres("click pause_sp", "click volverMenu_ingame", "frames 60");
        Assert.True(Obj("seguro_Ui").active);
        Assert.Equal(inici - 1200, Obj("seguro").transform.position.y, 0);
        Ordres("click no_sp", "frames 60");
        Assert.False(Obj("seguro_Ui").active);
        Assert.Equal(inici, Obj("seguro").transform.position.y, 0);
        Ordres("click volverMenu_ingame", "frames 60", "click si_sp");
        Assert.Equal("Menu_00", Application.loadedLevelName);
        Assert.Equal(0, Main.getPantallaActual());
        Assert.Equal(1, Time.timeScale);
    }

    [Fact]
    public void Bonus_OmpleIBuidaLaBarraDeTurbo()
    {
        ACursa();
        // After 29 frames the bar is full to two decimal places and the bonus is logged; 116
        // frames later it has emptied to 0.45. Only the second bonus unlocks gas a fondo.
        Ordres("call GameManager sumaBonus", "frames 29");
        Assert.Equal(1, Obj("turbo").transform.localScale.x, 2);
        Assert.True(Comp<AudioSource>("bonus_snd").isPlaying);
        Assert.Contains("GA BonusCogido:0", Log);
        Assert.DoesNotContain("unlock_gas_a_fondo", Log);
        Ordres("frames 116");
        Assert.Equal(0.45, Obj("turbo").transform.localScale.x, 2);
        // A second bonus while the bar empties: it fills again and its own emptying takes the 3.5 s.
        Ordres("call GameManager sumaBonus", "frames 29");
        Assert.Equal(1, Obj("turbo").transform.localScale.x, 2);
        Assert.Contains("unlock_gas_a_fondo", Log);
        Ordres("frames 29");
        // 0.857 is 1 − 0.5/3.5, half a second into a 3.5 s emptying; 183 more frames bring the bar
        // to 0.
        Assert.Equal(0.857, Obj("turbo").transform.localScale.x, 2);
        Ordres("frames 183");
        Assert.Equal(0, Obj("turbo").transform.localScale.x, 2);
    }

    [Fact]
    public void FinalCursa_GuanyarDesaElProgresIObreEnd()
    {
        ACursa();
        // Calling inicioLogroRemontada before a first-place win earns remontada. The win also
        // saves pantallesPassades 2 and shows Fondo_carga while End loads.
        Ordres("call GameManager inicioLogroRemontada");
        AcabaCursa(true, 75.345, 1);
        Assert.True(Comp<AudioSource>("winner_snd").isPlaying);
        Assert.Equal(2, PlayerPrefs.GetInt("pantallesPassades"));
        Assert.Contains("unlock_remontada", Log);
        Assert.Contains("unlock_la_trayectoria_perfecta", Log);
        Assert.Contains("unlock_lider_nato", Log);
        Assert.Equal("End", Application.loadedLevelName);
        Assert.True(Obj("Fondo_carga").active);
    }

    [Fact]
    public void FinalCursa_PerdreNoDesaIDonaElsSeusLogros()
    {
        ACursa();
        // A third-place loss sets no pantallesPassades key at all; it earns de compras and
        // pinchazo, but not lider nato.
        AcabaCursa(false, 95, 3);
        Assert.True(Comp<AudioSource>("fallar_snd").isPlaying);
        Assert.False(PlayerPrefs.HasKey("pantallesPassades"));
        Assert.Contains("unlock_de_compras", Log);
        Assert.Contains("unlock_pinchazo", Log);
        Assert.DoesNotContain("unlock_lider_nato", Log);
    }

    [Fact]
    public void FinalCursa_SenseTrajectoriaPerfectaDespresDunXoc()
    {
        ACursa();
        // A single collision with car1 before the finish loses the perfect-trajectory achievement.
        Ordres("call carPlayer OnCollisionEnter car1");
        AcabaCursa(true, 60, 1);
        Assert.DoesNotContain("unlock_la_trayectoria_perfecta", Log);
    }

    [Fact]
    public void End_GuanyadaMostraElTempsIPassaAlSeguent()
    {
        ACursa();
        // 75.345 s shows as 01:15.345: minutes 0 and 1, seconds 1 and 5, then 3, 4 and 5 for the
        // milliseconds. A win hides the replay button, and next loads pantalla_1.
        AcabaCursa(true, 75.345, 1);
        Assert.Equal("bravo_tio", Sprite("spr_fin"));
        Assert.Equal(new[] { "0_big", "1_big", "1_big", "5_big", "3_big", "4_big", "5_big" },
            new[] { "MinDec", "MinUni", "secDec", "secUni", "miliCent", "miliDec", "miliUni" }.Select(Sprite));
        Assert.False(Obj("volverJugar_bt").active);
        Ordres("click toNextIngame_bt");
        Assert.Equal("pantalla_1", Application.loadedLevelName);
    }

    [Fact]
    public void End_PerdudaPerLaNoiaTornaAJugarOAlMenu()
    {
        // With ACursa(1), a loss shows lastima_tia. Replay reloads pantalla_0, and the menu button
        // brings back the menu music.
        ACursa(1);
        AcabaCursa(false, 80, 2);
        Assert.Equal("lastima_tia", Sprite("spr_fin"));
        Assert.False(Obj("toNextIngame_bt").active);
        Ordres("click volverJugar_bt");
        Assert.Equal("pantalla_0", Application.loadedLevelName);
        AcabaCursa(false, 80, 2);
        Ordres("click volverMenu_bt");
        Assert.Equal("Menu_00", Application.loadedLevelName);
        Assert.True(Comp<AudioSource>("offGameMusic").isPlaying);
    }

    [Fact]
    public void End_ElDarrerNivellPassaElJoc()
    {
        ACursa();
        // With level 4 current, the win completes the game: it earns two extra achievements, shows
        // win_tio, and hides the time board and the next button.
        Main.setPantallaActual(4);
        AcabaCursa(true, 70, 1);
        Assert.True(Main.getJocPassat());
        Assert.Contains("unlock_victoria_eterna", Log);
        Assert.Contains("unlock_vision_nocturna", Log);
        Assert.Equal("win_tio", Sprite("spr_fin"));
        Assert.False(Obj("cartela_cont").active || Obj("toNextIngame_bt").active);
    }

    [Fact]
    public void Cursa_AltresEsdeveniments()
    {
        ACursa();
        // Both achievements are logged at once. The micro sound is silent at first and playing
        // after 1000 frames, with numTimeMicro between 1000 and 1999.
        Ordres("call GameManager logroRectas", "call GameManager LogroChoques");
        Assert.Contains("unlock_a_rebufo", Log);
        Assert.Contains("unlock_fuera_de_pista", Log);
        Assert.False(Comp<AudioSource>("micro").isPlaying);
        Ordres("frames 1000");
        Assert.True(Comp<AudioSource>("micro").isPlaying);
        Assert.InRange(Comp<gameControl>("GameManager").numTimeMicro, 1000, 1999);
        // 90 frames after setDecalatge, the seconds digit reads 1. recarregarPantalla resets it to
        // 0 and reloads pantalla_0 with the player's model rebuilt.
        Ordres("call GameManager setDecalatge", "frames 90", "call GameManager gestioTemps");
        tk2dSprite segons = Comp<tk2dSprite>("secUniTemps");
        Assert.Equal("1", segons.spriteName);
        Ordres("call GameManager recarregarPantalla");
        Assert.Equal("0", segons.spriteName);
        Assert.Equal("pantalla_0", Application.loadedLevelName);
        Assert.NotNull(Obj("Reponedor_render"));
    }

    [Fact]
    public void Marcador_VidesTempsIPunts()
    {
        ACursa();
        // gestioVides 2 leaves two gloves on and the third off.
        Ordres("call GameManager gestioVides 2");
        Assert.Equal(new[] { "guante_con", "guante_con", "guante_sin" }, new[] { "vides1", "vides2", "vides3" }.Select(Sprite));
        // 630 frames read as 00:10. gestioPunts 125 then shows 1, 2 and 5 in the _R digits, and
        // the two resets bring both displays back to 0.
        Ordres("call GameManager setDecalatge", "frames 630", "call GameManager gestioTemps");
        Assert.Equal(new[] { "0", "0", "1", "0" }, new[] { "minDecTemps", "minUniTemps", "secDecTemps", "secUniTemps" }.Select(Sprite));
        Ordres("call GameManager gestioPunts 125");
        Assert.Equal(new[] { "1_R", "2_R", "5_R" }, new[] { "centPunts", "decPunts", "uniPunts" }.Select(Sprite));
        Ordres("call GameManager resetTime", "call GameManager resetPoints");
        Assert.Equal("0", Sprite("secDecTemps"));
        Assert.Equal("0_R", Sprite("decPunts"));
    }

    [Fact]
    public void Decorat_FilesDePrefabsTexturesIPublic()
    {
        ACursa();
        // Four lights ten apart give five children, at 0, 10, 20, -10 and -20, and the llums
        // object is gone. The shelf uses the Unlit/Texture shader by day and Diffuse in
        // pantalla_4, and after 21 frames the crowd shows frame2.
        Assert.Equal(5, Obj("filaLlums").transform.Cast<Transform>().Count());
        Assert.Null(Obj("llums"));
        Assert.Equal(new[] { 0f, 10, 20, -10, -20 }, Obj("filaLlums").transform.Cast<Transform>().Select(t => t.localPosition.x));
        Assert.Equal(5, Obj("filaCartells").transform.Cast<Transform>().Count());
        Assert.Contains(Obj("contenidorPiles").transform.Cast<Transform>().Count(), new[] { 2, 7 });
        Assert.Equal("Unlit/Texture", Comp<posaTextures>("estantBase").text1.shader.name);
        Assert.Equal("estant_mat", Material("estantBase"));
        Assert.Contains(Material("producte"), new[] { "producte_mat1", "producte_mat2", "producte_mat3" });
        Assert.Contains("ExternalCall InitPartida", Log);
        Ordres("frames 21");
        Assert.Equal("frame2", Comp<publicMove>("public").materialPublic.mainTexture.name);
        Assert.True(Obj("ventilador").transform.eulerAngles.y > 0);
        Ordres("load pantalla_4");
        Assert.Equal("Diffuse", Comp<posaTextures>("estantBase").text1.shader.name);
    }
}
