/*
 * Acts as the game's central controller and is kept alive across scene loads. Start sends an
 * analytics event, marks the scene's objects to survive level changes, snapshots the sound volumes
 * and loads the first menu scene. After that, clicked and clickOps turn button names into scene
 * loads, option toggles and music switches. Level scene names come from arrPantallas, with
 * pantallaActual appended to the "pantalla_" entry. Unlock progress is read from and written to
 * PlayerPrefs under "pantallesPassades". dadesFinalPartida stores a match result and fires
 * achievements on the logrosMinijuegos component of the same object.
 */
using System;
using Boo.Lang.Runtime;
using Boo.Lang;
using UnityEngine;
using UnityScript.Lang;

[System.Serializable]
public partial class MainControl : MonoBehaviour
{
    public GameObject obj;
    public Camera camOb;
    public GameObject cam;
    /// <summary>
    /// Remaining lives; Start sets it from totalNumVides, so it starts at 3, and getVides returns
    /// it.
    /// </summary>
    public double vida;
    public System.Double pantallesPassades;
    public System.Double pantallaActual;
    public System.Double totalNumVides;
    /// <summary>
    /// Per-level unlock flags filled by getCookieJugable: index i is true when i is below
    /// partitsPassats.
    /// </summary>
    public UnityScript.Lang.Array arrJugabale;
    public System.Double menuActual;
    /// <summary>
    /// Scene names used by clicked by index. Index 4 is not a full scene name but a prefix that
    /// gets the level number appended.
    /// </summary>
    public UnityScript.Lang.Array arrPantallas;
    public GameObject gestorVersus;
    public System.Double totalPantalles;
    /// <summary>
    /// Number of unlocked levels, loaded from PlayerPrefs (default 1) and recounted by
    /// actualitzaCookies.
    /// </summary>
    public System.Double partitsPassats;
    public GameObject opsBts;
    public UnityScript.Lang.Array arrBtsEstat;
    /// <summary>
    /// Volumes captured by Volums, in the child order of "Sounds"; ActivarSounds reads them back by
    /// the same position.
    /// </summary>
    public UnityScript.Lang.Array arrVolumes;
    public System.Boolean soundState;
    public System.Boolean musicState;
    public UnityScript.Lang.Array arrObjsNoBorrar;
    public GameObject loading;
    public GameObject cargando_txt;
    public GameObject SoundsObj;
    public GameObject ingameMusic;
    public GameObject offgameMusic;
    public System.Boolean jocPassat;
    public System.Boolean ingameBool;
    public System.Boolean jocPerdut;
    public System.Double timePartida;
    public System.Double points;
    /// <summary>
    /// Per-level match times, stored at index pantallaActual - 1 by setArrTempsPartida and summed
    /// by getArrTempsPartida.
    /// </summary>
    public UnityScript.Lang.Array ArrTempsPartida;
    public UnityScript.Lang.Array ArrPoints;
    public System.Double bonusInmunidadAgafats;
    public System.Double personatgeEscollit;
    public System.Double texturaEscollida;
    public System.Double posicioFinal;
    public System.Boolean partidaGuanyada;
    /// <summary>
    /// Music volume used when a track is switched on by clicked or gestioMusic; Start sets it to
    /// 0.5.
    /// </summary>
    public System.Double volumInici;
    public MainControl()
    {
        // Indices used in clicked: 0 "Menu_00", 1 "Instrucciones", 2 "Menu_01", 3 "Menu_02", 4 the
        // "pantalla_" level prefix, 6 "Menu_03".
        arrPantallas = ((UnityScript.Lang.Array) (new System.String[]{"Menu_00", "Instrucciones", "Menu_01", "Menu_02", "pantalla_", "End", "Menu_03"}));
    }
    public virtual void Start()
    {
        // obj is the object that dadesFinalPartida later queries for logrosMinijuegos, so Start
        // must run before a result is reported.
        this.obj = ((Component) (this)).gameObject;
        GA.API.Design.NewEvent("InicioJuego:WebPlayer");
        this.volumInici = 0.5f;
        this.ingameBool = false;
        // Runs before the first LoadLevel so that the objects found here, this controller among
        // them, survive the scene change at the end of Start.
        this.objsNoBorrar();
        this.cam = GameObject.Find("cam2D");
        this.cargando_txt = GameObject.Find("cargando_sp");
        this.SoundsObj = GameObject.Find("Sounds");
        this.ingameMusic = GameObject.Find("inGameMusic");
        this.offgameMusic = GameObject.Find("offGameMusic");
        // Must exist before getCookieJugable writes the unlock flags into it.
        this.arrJugabale = new UnityScript.Lang.Array();
        this.pantallaActual = 1;
        // Captures the original volumes before anything can mute them, so ActivarSounds has real
        // values to restore.
        this.Volums();
        this.totalPantalles = 5;
        this.totalNumVides = 3;
        // Depends on totalPantalles (set just above) as its loop bound and on arrJugabale being
        // created already.
        this.getCookieJugable();
        this.vida = this.totalNumVides;
        this.menuActual = 0;
        this.ArrTempsPartida = new UnityScript.Lang.Array();
        this.ArrPoints = new UnityScript.Lang.Array();
        this.loading = GameObject.Find("Fondo_carga");
        this.arrBtsEstat = new UnityScript.Lang.Array(new System.Object[]{(System.Object)false, (System.Object)false, (System.Object)false});
        // menuActual is 0 here, so the first scene loaded is "Menu_00".
        System.Object pagMenu = this.arrPantallas[(System.Int32) (this.menuActual)];
        // Array elements come back as object, so they are coerced to string before the cast.
        if (!(pagMenu is System.String)) pagMenu = RuntimeServices.Coerce(pagMenu, typeof(System.String));
        System.String nomMenu = (System.String) (pagMenu);
        Debug.Log(RuntimeServices.op_Addition("Menu Actual ", nomMenu));
        this.musicState = true;
        this.soundState = true;
        Application.LoadLevel(nomMenu);
    }
    /// <summary>
    /// Maps a button name to a destination. Most branches only choose nomPag and fall through to
    /// the LoadLevel at the end. Branches that enter a level build the scene name as prefix plus
    /// pantallaActual and return early, e.g. pantallaActual 2 gives "pantalla_2". "opciones_bt"
    /// loads nothing and opens the options panel instead.
    /// </summary>
    public virtual void clicked(System.String nom)
    {
        GameObject gd = null;
        System.String nomPag = null;
        System.Object pag = null;
        if (nom == "continuar_bt")
        {
            pag = this.arrPantallas[2];
            if (!(pag is System.String)) pag = RuntimeServices.Coerce(pag, typeof(System.String));
            nomPag = ((System.String) (pag));
        }
        else if (nom == "instrucciones_bt")
        {
            pag = this.arrPantallas[1];
            if (!(pag is System.String)) pag = RuntimeServices.Coerce(pag, typeof(System.String));
            nomPag = ((System.String) (pag));
        }
        else if (nom == "atrasInstrus_bt")
        {
            pag = this.arrPantallas[0];
            if (!(pag is System.String)) pag = RuntimeServices.Coerce(pag, typeof(System.String));
            nomPag = ((System.String) (pag));
        }
        else if (nom == "atras_bt")
        {
            pag = this.arrPantallas[0];
            if (!(pag is System.String)) pag = RuntimeServices.Coerce(pag, typeof(System.String));
            nomPag = ((System.String) (pag));
        }
        else if (nom == "atrasPant_bt")
        {
            pag = this.arrPantallas[3];
            if (!(pag is System.String)) pag = RuntimeServices.Coerce(pag, typeof(System.String));
            nomPag = ((System.String) (pag));
        }
        else if (nom == "atrasToMenu")
        {
            pag = this.arrPantallas[0];
            if (!(pag is System.String)) pag = RuntimeServices.Coerce(pag, typeof(System.String));
            nomPag = ((System.String) (pag));
        }
        else if (nom == "atrasToSexe")
        {
            pag = this.arrPantallas[2];
            if (!(pag is System.String)) pag = RuntimeServices.Coerce(pag, typeof(System.String));
            nomPag = ((System.String) (pag));
        }
        else if (nom == "volverMenu_bt")
        {
            pag = this.arrPantallas[0];
            if (!(pag is System.String)) pag = RuntimeServices.Coerce(pag, typeof(System.String));
            nomPag = ((System.String) (pag));
            // Besides returning to "Menu_00", this restarts the off-game music through
            // tornemAInici before the scene load below.
            this.tornemAInici();
        }
        else if (nom == "continuarToPantalla")
        {
            pag = this.arrPantallas[6];
            if (!(pag is System.String)) pag = RuntimeServices.Coerce(pag, typeof(System.String));
            nomPag = ((System.String) (pag));
        }
        else if (nom == "continuarToRoba")
        {
            pag = this.arrPantallas[3];
            if (!(pag is System.String)) pag = RuntimeServices.Coerce(pag, typeof(System.String));
            nomPag = ((System.String) (pag));
        }
        else if (nom == "volverJugar_bt")
        {
            pag = this.arrPantallas[4];
            if (!(pag is System.String)) pag = RuntimeServices.Coerce(pag, typeof(System.String));
            nomPag = ((System.String) (pag));
            // Hides the end-screen container and calls mostraCargandoSp before reloading the same
            // level.
            gd = GameObject.Find("contenidorEnd");
            gd.active = false;
            this.mostraCargandoSp();
            Debug.Log(RuntimeServices.op_Addition(RuntimeServices.op_Addition("repetirPant_bt ", nomPag), this.pantallaActual));
            // Reloads the current level, e.g. "pantalla_" plus 3 gives "pantalla_3".
            Application.LoadLevel(RuntimeServices.op_Addition(nomPag, this.pantallaActual));
            return;
        }
        else if (nom == "repetirEnd_bt")
        {
            pag = this.arrPantallas[4];
            if (!(pag is System.String)) pag = RuntimeServices.Coerce(pag, typeof(System.String));
            nomPag = ((System.String) (pag));
            Debug.Log(RuntimeServices.op_Addition(RuntimeServices.op_Addition("repetirPant_bt ", nomPag), this.pantallaActual));
            gd = GameObject.Find("contenidorEnd");
            gd.active = false;
            this.mostraCargandoSp();
            Application.LoadLevel(RuntimeServices.op_Addition(nomPag, this.pantallaActual));
            return;
        }
        else if (nom == "continuarSelect_bt")
        {
            pag = this.arrPantallas[3];
            if (!(pag is System.String)) pag = RuntimeServices.Coerce(pag, typeof(System.String));
            nomPag = ((System.String) (pag));
        }
        else if (nom == "continuarIngame_bt")
        {
            pag = this.arrPantallas[4];
            if (!(pag is System.String)) pag = RuntimeServices.Coerce(pag, typeof(System.String));
            nomPag = ((System.String) (pag));
            Debug.Log(RuntimeServices.op_Addition("continuarIngame_bt ", nomPag));
            gd = GameObject.Find("contenidorTot");
            gd.active = false;
            this.mostraCargandoSp();
            // Marks the game as in-game so a later gestioMusic restores the in-game track rather
            // than the menu track.
            this.ingameBool = true;
            ((UnityEngine.AudioSource) (this.ingameMusic.GetComponent(typeof(UnityEngine.AudioSource)))).Play();
            // The volume is raised only when music is on; otherwise the in-game track starts at
            // whatever volume it already had, which gestioMusic set to 0 when music was turned
            // off.
            if (this.musicState) 
            {
                ((UnityEngine.AudioSource) (((UnityEngine.AudioSource) (((Component) (this.ingameMusic.transform)).GetComponent(typeof(UnityEngine.AudioSource)))))).volume = ((System.Single) (this.volumInici));
            }
            ((UnityEngine.AudioSource) (this.offgameMusic.GetComponent(typeof(UnityEngine.AudioSource)))).Stop();
            // Sends the chosen level, character and texture to analytics before the level loads.
            GA.API.Design.NewEvent(RuntimeServices.op_Addition("SeleccionPantalla:", this.pantallaActual));
            GA.API.Design.NewEvent(RuntimeServices.op_Addition("PersonajeEscogido:", this.personatgeEscollit));
            GA.API.Design.NewEvent(RuntimeServices.op_Addition("TexturaEscogida:", this.texturaEscollida));
            Application.LoadLevel(RuntimeServices.op_Addition(nomPag, this.pantallaActual));
            return;
        }
        else if (nom == "toNextIngame_bt")
        {
            // Advances the level before building the name, so from pantallaActual 1 this loads
            // "pantalla_2".
            this.pantallaActual += 1;
            gd = GameObject.Find("contenidorEnd");
            gd.active = false;
            this.mostraCargandoSp();
            pag = this.arrPantallas[4];
            if (!(pag is System.String)) pag = RuntimeServices.Coerce(pag, typeof(System.String));
            nomPag = ((System.String) (pag));
            Debug.Log(RuntimeServices.op_Addition(RuntimeServices.op_Addition("toNextIngame_bt ", nomPag), this.pantallaActual));
            Application.LoadLevel(RuntimeServices.op_Addition(nomPag, this.pantallaActual));
            return;
        }
        // For "opciones_bt", the options panel is activated and the main-menu buttons are
        // deactivated; clickOps "close_bt" reactivates them.
        if (nom != "opciones_bt") 
        {
            Application.LoadLevel(nomPag);
            Debug.Log(RuntimeServices.op_Addition("Bt Clicked ", nom));
        }
        else
        {
            GameObject gmo = GameObject.Find("MenuZeroOps");
            ((menu0Ops) (((menu0Ops) (gmo.GetComponent(typeof(menu0Ops)))))).activaOps();
            this.deactiveMenuZeroBts();
            Debug.Log(" ponOpciones ");
        }
    }
    /// <summary>
    /// Walks every child of "bts_cont" and calls deactivateButt on its ClickSimple component
    /// through late-bound invocation.
    /// </summary>
    public virtual void deactiveMenuZeroBts()
    {
        GameObject gmo = GameObject.Find("bts_cont");
        System.Object fill = null;
        System.Collections.IEnumerator fills = UnityRuntimeServices.GetEnumerator(gmo.transform);
        while (fills.MoveNext())
        {
            fill = fills.Current;
            UnityRuntimeServices.Invoke(UnityRuntimeServices.Invoke(UnityRuntimeServices.GetProperty(UnityRuntimeServices.GetProperty(fill, "gameObject"), "transform"), "GetComponent", new System.Object[]{typeof(ClickSimple)}, typeof(UnityEngine.MonoBehaviour)), "deactivateButt", new System.Object[]{}, typeof(UnityEngine.MonoBehaviour));
            UnityRuntimeServices.Update(fills, fill);
        }
    }
    /// <summary>
    /// Counterpart of deactiveMenuZeroBts; it calls activateButt on each child's ClickSimple and is
    /// used when the options panel closes.
    /// </summary>
    public virtual void activeMenuZeroBts()
    {
        GameObject gmo = GameObject.Find("bts_cont");
        System.Object fill = null;
        System.Collections.IEnumerator fills = UnityRuntimeServices.GetEnumerator(gmo.transform);
        while (fills.MoveNext())
        {
            fill = fills.Current;
            UnityRuntimeServices.Invoke(UnityRuntimeServices.Invoke(UnityRuntimeServices.GetProperty(UnityRuntimeServices.GetProperty(fill, "gameObject"), "transform"), "GetComponent", new System.Object[]{typeof(ClickSimple)}, typeof(UnityEngine.MonoBehaviour)), "activateButt", new System.Object[]{}, typeof(UnityEngine.MonoBehaviour));
            UnityRuntimeServices.Update(fills, fill);
        }
    }
    /// <summary>
    /// Lists every GameObject present at start and passes each to DontDestroyOnLoad after looking
    /// it up by name with GameObject.Find. Objects that share a name therefore resolve to whichever
    /// one Find returns.
    /// </summary>
    public virtual void objsNoBorrar()
    {
        UnityEngine.GameObject[] ogSyst = ((UnityEngine.GameObject[]) (UnityEngine.Object.FindObjectsOfType(typeof(UnityEngine.GameObject))));
        // The Double counter is cast to Int32 for indexing.
        for (System.Double i = 0; i < ogSyst.Length; i += 1)
        {
            UnityEngine.Object.DontDestroyOnLoad(GameObject.Find(((UnityEngine.Object) (ogSyst[(System.Int32) (i)])).name));
        }
    }
    /// <summary>
    /// Rebuilds arrVolumes from scratch, with entry i holding the volume of the i-th child of
    /// "Sounds".
    /// </summary>
    public virtual void Volums()
    {
        this.arrVolumes = (new UnityScript.Lang.Array());
        GameObject sounds = GameObject.Find("Sounds");
        System.Double i = 0;
        System.Object actual = null;
        System.Collections.IEnumerator fills = UnityRuntimeServices.GetEnumerator(sounds.transform);
        while (fills.MoveNext())
        {
            actual = fills.Current;
            Transform mha = ((Transform) (actual));
            // The index i must follow the same child order that ActivarSounds walks, or volumes
            // would be restored to the wrong sources.
            this.arrVolumes[(System.Int32) (i)] = ((UnityEngine.AudioSource) (((UnityEngine.AudioSource) (((Component) (((Component) (mha)).gameObject.transform)).GetComponent(typeof(UnityEngine.AudioSource)))))).volume;
            UnityRuntimeServices.Update(fills, (System.Object) (mha));
            i += 1;
        }
    }
    /// <summary>
    /// Sets every child AudioSource under "Sounds" to volume 0. It leaves arrVolumes untouched so
    /// ActivarSounds can restore the levels.
    /// </summary>
    public virtual void SilenciarSounds()
    {
        GameObject sounds = GameObject.Find("Sounds");
        System.Object actual = null;
        System.Collections.IEnumerator fills = UnityRuntimeServices.GetEnumerator(sounds.transform);
        while (fills.MoveNext())
        {
            actual = fills.Current;
            Transform so = ((Transform) (actual));
            ((UnityEngine.AudioSource) (((UnityEngine.AudioSource) (((Component) (((Component) (so)).gameObject.transform)).GetComponent(typeof(UnityEngine.AudioSource)))))).volume = ((System.Single) (0));
            UnityRuntimeServices.Update(fills, (System.Object) (so));
        }
    }
    /// <summary>
    /// Restores volumes by position, e.g. the third child of "Sounds" gets arrVolumes[2].
    /// </summary>
    public virtual void ActivarSounds()
    {
        GameObject sounds = GameObject.Find("Sounds");
        System.Double i = 0;
        System.Object actual = null;
        System.Collections.IEnumerator fills = UnityRuntimeServices.GetEnumerator(sounds.transform);
        while (fills.MoveNext())
        {
            actual = fills.Current;
            Transform so = ((Transform) (actual));
            ((UnityEngine.AudioSource) (((UnityEngine.AudioSource) (((Component) (((Component) (so)).gameObject.transform)).GetComponent(typeof(UnityEngine.AudioSource)))))).volume = RuntimeServices.UnboxSingle(this.arrVolumes[(System.Int32) (i)]);
            UnityRuntimeServices.Update(fills, (System.Object) (so));
            i += 1;
        }
    }
    /// <summary>
    /// posaCarga and treuCarga show or hide the "Fondo_carga" object found in Start.
    /// </summary>
    public virtual void posaCarga()
    {
        Debug.Log("posaCarga");
        ((Component) (this.loading.transform)).active = true;
    }
    public virtual void treuCarga()
    {
        Debug.Log("treuCarga");
        ((Component) (this.loading.transform)).active = false;
    }
    /// <summary>
    /// treuCam2D and posaCam2D deactivate or activate the "cam2D" object found in Start.
    /// </summary>
    public virtual void treuCam2D()
    {
        ((Component) (this.cam.transform)).active = false;
    }
    public virtual void posaCam2D()
    {
        ((Component) (this.cam.transform)).active = true;
    }
    /// <summary>
    /// Handles the options panel buttons found under "MenuZeroOps"; every call logs the button name
    /// afterwards.
    /// </summary>
    public virtual void clickOps(System.String nom)
    {
        GameObject opsCont = GameObject.Find("MenuZeroOps");
        if (nom == "close_bt")
        {
            ((menu0Ops) (((menu0Ops) (opsCont.GetComponent(typeof(menu0Ops)))))).desactivaOps();
            this.activeMenuZeroBts();
        }
        else if (nom == "pantCompOps_bt")
        {
            // Toggles between windowed and full screen at a fixed 640x480: full screen switches to
            // windowed, anything else switches to full screen.
            if (Screen.fullScreen) 
            {
                Debug.Log("FULL SCREEN");
                Screen.SetResolution(640, 480, false);
            }
            else
            {
                Screen.SetResolution(640, 480, true);
            }
        }
        else if (nom == "sound_bt")
        {
            this.gestioSound();
        }
        else if (nom == "nota_bt")
        {
            this.gestioMusic();
        }
        Debug.Log(RuntimeServices.op_Addition(" CLICK OPS ", nom));
    }
    /// <summary>
    /// Muting sets both music tracks to volume 0 without stopping them. Unmuting gives volumInici
    /// only to the track that matches ingameBool and keeps the other at 0.
    /// </summary>
    public virtual void gestioMusic()
    {
        Debug.Log(RuntimeServices.op_Addition(" gestioMusic ", this.musicState));
        if (this.musicState) 
        {
            this.musicState = false;
            ((UnityEngine.AudioSource) (((UnityEngine.AudioSource) (((Component) (this.ingameMusic.transform)).GetComponent(typeof(UnityEngine.AudioSource)))))).volume = ((System.Single) (0));
            ((UnityEngine.AudioSource) (((UnityEngine.AudioSource) (((Component) (this.offgameMusic.transform)).GetComponent(typeof(UnityEngine.AudioSource)))))).volume = ((System.Single) (0));
        }
        else
        {
            this.musicState = true;
            if (this.ingameBool) 
            {
                ((UnityEngine.AudioSource) (((UnityEngine.AudioSource) (((Component) (this.ingameMusic.transform)).GetComponent(typeof(UnityEngine.AudioSource)))))).volume = ((System.Single) (this.volumInici));
                ((UnityEngine.AudioSource) (((UnityEngine.AudioSource) (((Component) (this.offgameMusic.transform)).GetComponent(typeof(UnityEngine.AudioSource)))))).volume = ((System.Single) (0));
            }
            else
            {
                ((UnityEngine.AudioSource) (((UnityEngine.AudioSource) (((Component) (this.offgameMusic.transform)).GetComponent(typeof(UnityEngine.AudioSource)))))).volume = ((System.Single) (this.volumInici));
                ((UnityEngine.AudioSource) (((UnityEngine.AudioSource) (((Component) (this.ingameMusic.transform)).GetComponent(typeof(UnityEngine.AudioSource)))))).volume = ((System.Single) (0));
            }
        }
    }
    /// <summary>
    /// Flips soundState and either zeroes the effect volumes or restores them from the snapshot
    /// taken by Volums.
    /// </summary>
    public virtual void gestioSound()
    {
        if (this.soundState) 
        {
            this.soundState = false;
            this.SilenciarSounds();
        }
        else
        {
            this.soundState = true;
            this.ActivarSounds();
        }
    }
    /// <summary>
    /// setIngame and setOffgame set the flag gestioMusic uses to pick which track to restore.
    /// </summary>
    public virtual void setIngame()
    {
        this.ingameBool = true;
    }
    public virtual void setOffgame()
    {
        this.ingameBool = false;
    }
    public virtual System.Boolean getMusicState()
    {
        return this.musicState;
    }
    public virtual System.Boolean getSoundState()
    {
        return this.soundState;
    }
    public virtual System.Double getVides()
    {
        return this.vida;
    }
    /// <summary>
    /// If no saved value exists, partitsPassats defaults to 1, so the first level is unlocked on a
    /// first run.
    /// </summary>
    public virtual void getCookieJugable()
    {
        if (PlayerPrefs.HasKey("pantallesPassades")) 
        {
            this.partitsPassats = ((System.Double) (PlayerPrefs.GetInt("pantallesPassades")));
            Debug.Log(RuntimeServices.op_Addition("HI ha cookie ", this.partitsPassats));
        }
        else
        {
            this.partitsPassats = 1;
        }
        // Example: partitsPassats 3 with totalPantalles 5 gives [true, true, true, false, false].
        for (System.Int32 i = 0; i < this.totalPantalles; (i)++)
        {
            if (i < (System.Double) (this.partitsPassats)) 
            {
                this.arrJugabale[(System.Int32) (i)] = (true);
            }
            else
            {
                this.arrJugabale[(System.Int32) (i)] = (false);
            }
        }
        Debug.Log(RuntimeServices.op_Addition("getCookieJugable Pantalles ", this.partitsPassats));
    }
    /// <summary>
    /// Unlocks the level after the current one, recounts the unlocked flags and saves the count to
    /// PlayerPrefs.
    /// </summary>
    public virtual void actualitzaCookies()
    {
        // The next index is unlocked only while pantallaActual is below 4. Example: pantallaActual
        // 2 sets index 3 to true.
        if ((System.Double) (this.pantallaActual) < 4) 
        {
            Debug.Log(RuntimeServices.InvokeBinaryOperator("op_Addition", RuntimeServices.InvokeBinaryOperator("op_Addition", RuntimeServices.InvokeBinaryOperator("op_Addition", "actualitzaCookies arrJugabale[pantallaActual ", this.arrJugabale[(System.Int32) (this.pantallaActual)]), " "), this.pantallaActual));
            this.arrJugabale[(System.Int32) ((this.pantallaActual + 1))] = (true);
        }
        // With [T, T, T, T, F] after that unlock, trues becomes 4.
        System.Double trues = 0;
        for (System.Int32 i = 0; i < this.totalPantalles; (i)++)
        {
            if (RuntimeServices.UnboxBoolean(this.arrJugabale[(System.Int32) (i)])) 
            {
                (trues)++;
            }
        }
        Debug.Log(RuntimeServices.op_Addition("partides passades ", trues));
        this.partitsPassats = trues;
        // The saved value is a count, not an index, which matches getCookieJugable unlocking every
        // index below it.
        PlayerPrefs.SetInt("pantallesPassades", ((System.Int32 ) (this.partitsPassats)));
    }
    public virtual void setPantallaActual(System.Double n)
    {
        this.pantallaActual = n;
    }
    public virtual System.Double getPantallaActual()
    {
        return this.pantallaActual;
    }
    public virtual System.Double getPartitsPassats()
    {
        return this.partitsPassats;
    }
    /// <summary>
    /// Stores the last match time in the slot of the current level, e.g. level 3 goes to index 2.
    /// </summary>
    public virtual void setArrTempsPartida()
    {
        this.ArrTempsPartida[(System.Int32) ((this.pantallaActual - 1))] = (this.timePartida);
        Debug.Log(RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition(" SET ARRAY pantallaActual", this.pantallaActual), " temps "), this.timePartida));
    }
    /// <summary>
    /// Adds the stored times with runtime addition, because elements are untyped, then unboxes the
    /// total as a double.
    /// </summary>
    public virtual System.Double getArrTempsPartida()
    {
        System.Double t = 0;
        for (System.Int32 i = 0; i < this.ArrTempsPartida.length; (i)++)
        {
            t = RuntimeServices.UnboxDouble(RuntimeServices.InvokeBinaryOperator("op_Addition", t, this.ArrTempsPartida[(System.Int32) (i)]));
        }
        return t;
    }
    /// <summary>
    /// Resets the level to 0 and clears the passed and lost flags. Unlock progress and stored times
    /// are kept.
    /// </summary>
    public virtual void resetPantalla()
    {
        this.pantallaActual = 0;
        this.jocPassat = false;
        this.jocPerdut = false;
    }
    public virtual void setJocPassat()
    {
        this.jocPassat = true;
    }
    public virtual System.Boolean getJocPassat()
    {
        return this.jocPassat;
    }
    public virtual System.Boolean getPartidaGuanyada()
    {
        return this.partidaGuanyada;
    }
    public virtual System.Double getTempsPartida()
    {
        return this.timePartida;
    }
    /// <summary>
    /// Restarts the off-game music and silences the in-game track. The off-game track is set to
    /// full volume 1, not volumInici, when music is on, and to 0 otherwise.
    /// </summary>
    public virtual void tornemAInici()
    {
        ((UnityEngine.AudioSource) (this.offgameMusic.GetComponent(typeof(UnityEngine.AudioSource)))).Play();
        ((UnityEngine.AudioSource) (((UnityEngine.AudioSource) (((Component) (this.ingameMusic.transform)).GetComponent(typeof(UnityEngine.AudioSource)))))).volume = ((System.Single) (0));
        if (this.musicState) 
        {
            ((UnityEngine.AudioSource) (((UnityEngine.AudioSource) (((Component) (this.offgameMusic.transform)).GetComponent(typeof(UnityEngine.AudioSource)))))).volume = ((System.Single) (1));
        }
        else
        {
            ((UnityEngine.AudioSource) (((UnityEngine.AudioSource) (((Component) (this.offgameMusic.transform)).GetComponent(typeof(UnityEngine.AudioSource)))))).volume = ((System.Single) (0));
        }
    }
    public virtual System.Double getPosicioFinal()
    {
        return this.posicioFinal;
    }
    public virtual void persoSexeSeleccionat(System.Double n)
    {
        this.personatgeEscollit = n;
    }
    public virtual void persoRobaSeleccionat(System.Double tex)
    {
        this.texturaEscollida = tex;
    }
    public virtual System.Double getPersonatgeSeleccionat()
    {
        return this.personatgeEscollit;
    }
    public virtual System.Double getTexturaEscollida()
    {
        return this.texturaEscollida;
    }
    /// <summary>
    /// Records time, final position and win flag, then awards achievements through logrosMinijuegos
    /// on obj. A win picks achievements by pantallaActual 0 to 4 and sends an analytics event. A
    /// loss checks time and position separately.
    /// </summary>
    public virtual void dadesFinalPartida(System.Double posici, System.Double Tmps, System.Boolean stat)
    {
        this.timePartida = Tmps;
        this.posicioFinal = posici;
        this.partidaGuanyada = stat;
        Debug.Log(RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition("FIN Juego-------->time ", this.timePartida), " posicioFinal "), this.posicioFinal), " guanyat "), this.partidaGuanyada));
        if (this.partidaGuanyada) 
        {
            System.Double pantalla = this.pantallaActual;
            if (pantalla == 0)
            {
                ((logrosMinijuegos) (((logrosMinijuegos) (this.obj.GetComponent(typeof(logrosMinijuegos)))))).liderNato();
            }
            else if (pantalla == 1)
            {
                ((logrosMinijuegos) (((logrosMinijuegos) (this.obj.GetComponent(typeof(logrosMinijuegos)))))).acelerando();
            }
            else if (pantalla == 2)
            {
                ((logrosMinijuegos) (((logrosMinijuegos) (this.obj.GetComponent(typeof(logrosMinijuegos)))))).tomaHawk();
                // Level 2 won in under 65 also calls flechado, on top of tomaHawk.
                if (this.timePartida < 65) 
                {
                    ((logrosMinijuegos) (((logrosMinijuegos) (this.obj.GetComponent(typeof(logrosMinijuegos)))))).flechado();
                }
            }
            else if (pantalla == 3)
            {
                ((logrosMinijuegos) (((logrosMinijuegos) (this.obj.GetComponent(typeof(logrosMinijuegos)))))).superSonico();
            }
            else if (pantalla == 4)
            {
                // Winning level 4 marks the whole game as passed before its two achievements fire.
                this.setJocPassat();
                ((logrosMinijuegos) (((logrosMinijuegos) (this.obj.GetComponent(typeof(logrosMinijuegos)))))).victoriaEterna();
                ((logrosMinijuegos) (((logrosMinijuegos) (this.obj.GetComponent(typeof(logrosMinijuegos)))))).visionNocturna();
            }
            // Event name example: level 2 won in 70 gives "TiempoPantallaPasada2:70".
            GA.API.Design.NewEvent(RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition("TiempoPantallaPasada", this.pantallaActual), ":"), this.timePartida));
        }
        else
        {
            // These two loss checks are independent, so a loss lasting over 90 with final position
            // 3 fires both.
            if (this.timePartida > 90) 
            {
                ((logrosMinijuegos) (((logrosMinijuegos) (this.obj.GetComponent(typeof(logrosMinijuegos)))))).deCompras();
            }
            if (this.posicioFinal == (3)) 
            {
                ((logrosMinijuegos) (((logrosMinijuegos) (this.obj.GetComponent(typeof(logrosMinijuegos)))))).pinchazo();
            }
        }
    }
    public virtual void Main()
    {
    }
}
