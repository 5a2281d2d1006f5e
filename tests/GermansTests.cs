/*
 * Scripted scenario tests that load each scene of the racing-menu game through the host's text
 * commands (load, call, set, click, frames), then check the resulting objects, components, scene
 * names and console log. The covered areas are the generated stadium, the camera and character
 * followers, ball triggers, the character, car and circuit selectors, texture loading, the results
 * and points screens, team select and background scaling. xUnit creates a fresh instance per test,
 * so each test starts from a new host built by the base constructor.
 */
using System.Linq;
using UnityEngine;
using Xunit;

// The sister games' scripts: the pitch, the followers, the balls, the circuit game and the team select.
public class GermansTests : Joc
{
    /// <summary>
    /// Looked up by name on every access, so it reads whichever Controller exists after the latest
    /// level load.
    /// </summary>
    private static MenuController Controller { get { return Comp<MenuController>("Controller"); } }

    [Fact]
    public void Estadi_ModulsDeFilesAmbForatsIBonus()
    {
        // The scenario must be loaded before its build method is called; the scene is then
        // expected to hold only the finish piece and a single module.
        Ordres("load scenario_Constructor", "call scenario_Constructor creacionismo");
        scenario_Constructor sc = Comp<scenario_Constructor>("scenario_Constructor");
        Assert.Equal(new[] { "finEstadio(Clone)", "modul0" }, Fills("scenario"));
        Assert.Equal(994.5f, Obj("finEstadio(Clone)").transform.position.z);
        // Nine rows, numbered 0 to 8, each with its own container and row object.
        for (int j = 0; j < 9; j++)
        {
            string[] fila = Fills("contMoure_" + j);
            // Every row has exactly nine slots split between enemies and empty walls, and at least
            // one empty wall, so no row is fully blocked.
            Assert.Equal(9, fila.Count(n => n == "malo" || n == "paretBuida"));
            Assert.Contains("paretBuida", fila);
            // The bonus child appears in a row exactly when the scenario's ArrBonusPos flag for
            // that row is true.
            Assert.Equal((bool)sc.ArrBonusPos[j], Fills("fila_" + j).Contains("bonus"));
        }
        // Exactly two of the nine rows carry a bonus.
        Assert.Equal(2, Enumerable.Range(0, 9).Count(j => (bool)sc.ArrBonusPos[j]));
    }

    [Fact]
    public void Seguidors_CamerasMirarIAnimacions()
    {
        Ordres("load camFollow");
        // Target, character and hero positions must be set before resituarCam, which reads them.
        Obj("objectiu").transform.position = new Vector3(5, 0, 20);
        Obj("caracter_cont").transform.position = new Vector3(10, 0, 0);
        Obj("protagonista").transform.position = new Vector3(0, 4, 0);
        Ordres("call camPx resituarCam");
        // Right after resituarCam the camera is in its rising state.
        Assert.True(Comp<camFollow_px>("camPx").pujantCam);
        // 250 frames let the followers settle before their final positions are read.
        Ordres("frames 250");
        Vector3 camera = Obj("camera").transform.position;
        // Rounded to three decimals so frame-by-frame float drift does not fail the exact
        // comparison.
        Assert.Equal(new[] { 5.0, 3, 10 }, new double[] { camera.x, camera.y, camera.z }.Select(v => System.Math.Round(v, 3)));
        Assert.Equal(90, Obj("malo").transform.eulerAngles.y, 3);
        // The camera ends at the hero's height of 4, and its rising flag is cleared once it
        // arrives.
        Assert.Equal(4, Obj("camPx").transform.position.y, 3);
        Assert.False(Comp<camFollow_px>("camPx").pujantCam);
        // The dancer plays the crash clip with the run clip queued after it.
        Assert.Equal("choque", Comp<Animation>("ballari").playing);
        Assert.Equal("correr", Comp<Animation>("ballari").queued);
    }

    [Fact]
    public void Boles_EscalesPlataformesIFinal()
    {
        Ordres("load controlladorsBoles");
        Comp<Rigidbody>("pilota").velocity = new Vector3(3, 1, 0);
        // Repeated up to 60 times, because a single entry into the stair hole may not switch the
        // ball to trigger mode; the bound keeps the loop finite.
        for (int i = 0; i < 60 && !Comp<Collider>("pilota").isTrigger; i++) Ordres("call pilota OnTriggerEnter foratEscala");
        Assert.True(Comp<Collider>("pilota").isTrigger);
        // Entering the hole zeroes the horizontal speed, here from 3.
        Assert.Equal(0, Comp<Rigidbody>("pilota").velocity.x);
        // Leaving the platform turns the collider back into a solid one.
        Ordres("call pilota OnTriggerExit plataforma");
        Assert.False(Comp<Collider>("pilota").isTrigger);
        // A one-second tween toward x = 100; pararBola after 6 frames must stop it, so 30 frames
        // later x is still between 1 and 20.
        iTween.MoveTo(Obj("pilota"), iTween.Hash("x", 100, "time", 1));
        Ordres("frames 6", "call pilota pararBola", "frames 30");
        Assert.InRange(Obj("pilota").transform.position.x, 1, 20);
        // Entering the destroy zone removes the ball, so the name lookup finds nothing.
        Ordres("call pilota OnTriggerEnter controlladorDestroy");
        Assert.Null(Obj("pilota"));
    }

    [Fact]
    public void Pilots_ElClicMarcaUnIContinuarElGuarda()
    {
        Ordres("load start", "click continuar_pantalla");
        Assert.Equal("persoSelector", Application.loadedLevelName);
        Ordres("click perso3");
        // The clicked character grows to 1.25 while the others stay at 1.
        Assert.Equal(1.25f, Obj("perso3").transform.localScale.x);
        Assert.Equal(1f, Obj("perso1").transform.localScale.x);
        Ordres("click continuar_pantalla");
        // Choices are stored zero-based: perso3 becomes 2.
        Assert.Equal(2, Controller.getnumPersoEscollit());
        Assert.Equal("cocheSelector", Application.loadedLevelName);
        Ordres("click atras_pantalla");
        Assert.Equal("persoSelector", Application.loadedLevelName);
    }

    [Fact]
    public void Cotxe_MostraLaTexturaIContinuarLaGuarda()
    {
        // Clicking car2 swaps the preview texture and stores index 1.
        Ordres("load cocheSelector", "click car2");
        Assert.Equal("cotxe2", Comp<Renderer>("car").material.mainTexture.name);
        Ordres("click continuar_pantalla");
        Assert.Equal(1, Controller.getnumCarEscollit());
        Assert.Equal("circuitSelector", Application.loadedLevelName);
    }

    [Fact]
    public void Circuits_ElsBloquejatsNoEsPodenIContinuarCarrega()
    {
        // circuit2 is locked at the start: its scale stays at 1 and the selection stays on circuit
        // 1.
        Ordres("load circuitSelector", "click circuit2");
        Assert.Equal(1f, Obj("circuit2").transform.localScale.x);
        Assert.Equal(1, Comp<circuitSelector>("circuitSelector").numCircuit);
        Ordres("click circuit1");
        Assert.Equal(1.25f, Obj("circuit1").transform.localScale.x);
        Ordres("click continuar_pantalla");
        Assert.Equal("circuit_1", Application.loadedLevelName);
        Assert.Equal(1, Controller.getcircuitEscollit());
    }

    [Fact]
    public void Carrega_PosaLesTexturesEscollides()
    {
        // Walks the whole menu chain before asking the loader to apply the stored choices to the
        // car body and the driver.
        Ordres("load start", "click continuar_pantalla", "click perso3", "click continuar_pantalla", "click car2", "click continuar_pantalla",
            "click circuit1", "click continuar_pantalla", "call loaderGestor agafarTextures");
        Assert.Equal("cotxe2", Comp<Renderer>("carroceria").material.mainTexture.name);
        Assert.Equal("perso3", Comp<Renderer>("cos").material.mainTexture.name);
    }

    [Fact]
    public void Resultat_GuanyarDesaElTempsIObreElSeguent()
    {
        // Controller state is set before finalGestor loads, because the results screen reads it on
        // load.
        Ordres("call Controller setnumCircuitEscollit 1", "set Controller pos 1", "set Controller time 02:10:500",
            "set Controller tempsUltimaPartida 130", "load finalGestor");
        Assert.Equal("1", Comp<tk2dTextMesh>("TextPosition").text);
        Assert.Equal("02:10:500", Comp<tk2dTextMesh>("TextTime").text);
        Assert.True(Comp<Renderer>("enhorabuena").enabled);
        Assert.False(Comp<Renderer>("lento").enabled);
        // Unlock messages reach the console, which the base class captures as Log.
        Assert.Contains("unlock_buen_comienzo", Log);
        Assert.Contains("unlock_clasificatoria_record", Log);
        Assert.Contains("unlock_pegado_al_asfalto", Log);
        // Winning circuit 1 makes Continue open circuit 2, which is then unlocked in the selector
        // and shows the saved best time.
        Ordres("click continuar");
        Assert.Equal("circuit_2", Application.loadedLevelName);
        Ordres("load circuitSelector", "click circuit2");
        Assert.Equal("02:10:500", Comp<tk2dTextMesh>("TextFase1").text);
        Assert.Equal(1.25f, Obj("circuit2").transform.localScale.x);
    }

    [Fact]
    public void Resultat_PerdreOfereixRepetirIElMenu()
    {
        // Sixth place counts as a loss: the slow banner shows and the button offers a replay.
        Ordres("call Controller setnumCircuitEscollit 2", "set Controller pos 6", "set Controller time 04:30:000",
            "set Controller tempsUltimaPartida 270", "load finalGestor");
        Assert.True(Comp<Renderer>("lento").enabled);
        Assert.Equal("REPETIR CARRERA", Comp<tk2dTextMesh>("TextBt").text);
        Assert.Contains("unlock_podria_ser_peor", Log);
        Assert.Contains("unlock_dominguero", Log);
        Ordres("click carrera");
        Assert.Equal("circuit_2", Application.loadedLevelName);
        // The menu button returns to the start scene.
        Ordres("load finalGestor", "click menu");
        Assert.Equal("start", Application.loadedLevelName);
    }

    [Fact]
    public void PuntsFinals_ZerosIGuanyadorOPerdedor()
    {
        // Stars are padded to three digits and the final score to four, so 5 and 42 read 005 and
        // 0042.
        Ordres("load gestorFinalPoints", "call gestorFinalPoints puntuarTime true 5 42");
        Assert.Equal("005", Comp<tk2dTextMesh>("TextEstrellesFin").text);
        Assert.Equal("0042", Comp<tk2dTextMesh>("TextFinal").text);
        Assert.Equal("bienvenido", Sprite("gestorWin"));
        // With a loss, an input score of 1500 is shown as 1200.
        Ordres("call gestorFinalPoints puntuarTime false 120 1500");
        Assert.Equal("120", Comp<tk2dTextMesh>("TextEstrellesFin").text);
        Assert.Equal("1200", Comp<tk2dTextMesh>("TextFinal").text);
        Assert.Equal("gameover", Sprite("gestorWin"));
    }

    [Fact]
    public void Equips_ElPrimerMarcatIElClicGuardaLaTextura()
    {
        Ordres("load SelecEquipGestor");
        Assert.Equal("perso1_on", Sprite("perso1"));
        // The first team is highlighted and stored as index 0 before any click.
        Assert.Equal(0, Main.getTexturaEscollida());
        Ordres("click perso3");
        // Only the clicked team gets the _on sprite.
        Assert.Equal(new[] { "perso1", "perso2", "perso3_on", "perso4" }, Enumerable.Range(1, 4).Select(i => Sprite("perso" + i)));
        Assert.Equal(2, Main.getTexturaEscollida());
    }

    [Fact]
    public void Ajustos_FonsAEscalaICarregant()
    {
        Ordres("load start");
        // With a 640 by 480 screen, x is 1.3333 minus 0.2, so 1.1333, and y is 0.75 plus 0.5, so
        // 1.25, checked to four decimals.
        Assert.Equal(640f / 480 - 0.2f, Obj("PivotFons").transform.localScale.x, 4);
        Assert.Equal(480f / 640 + 0.5f, Obj("PivotFons").transform.localScale.y, 4);
        Ordres("load circuitSelector");
        // The loading background copies the menu background's scale.
        Assert.Equal(Obj("Fons").transform.localScale, Obj("cargando_fondo").transform.localScale);
        Assert.Equal(1.25f, Obj("Fons").transform.localScale.y);
        // cargandoTrue makes the loading background visible.
        Ordres("call cargando cargandoTrue");
        Assert.True(Comp<Renderer>("cargando_fondo").enabled);
        // The results scene scales its background the same way.
        Ordres("load finalGestor");
        Assert.Equal(1.25f, Obj("Fons").transform.localScale.y);
    }
}
