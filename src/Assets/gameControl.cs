/*
 * Runs one race level. On Start it reads the level number, audio flags, chosen character and
 * texture index from the MainControl on the "Main" object, hides the pause and confirmation
 * panels, swaps the placeholder rider under the player cart for the chosen prefab and applies its
 * materials. Each frame, Update plays the micro sound at random frame intervals while unpaused and
 * eases the confirmation panel in or out. Button presses arrive by name through clickIngame, which
 * pauses through Time.timeScale and drives the panels. Race code reports position, time and win
 * through the setters, which must run before the pantallaPasada coroutine that records the result
 * and loads the "End" scene.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
[Serializable]
public class gameControl : MonoBehaviour
{
	public GameObject mainObj;
	public GameObject fondoCarga;
	/// <summary>
	/// Level number read from MainControl; it forms the scene name "pantalla_N" on reload and is
	/// appended to recorded events.
	/// </summary>
	public double pantallaQueEstem;
	public GameObject gameContObj;
	public GameObject ingame_Ui_menu;
	public GameObject fonsBlack;
	public GameObject pauseUi;
	public GameObject seguro_Ui;
	public GameObject seguroCont;
	/// <summary>
	/// Visible (posiniciSeguro) and hidden (posFiSeguro) positions of the confirmation panel
	/// container, both set in Start; Update eases the panel between them.
	/// </summary>
	public Vector3 posiniciSeguro;
	public Vector3 posFiSeguro;
	public GameObject ingameMusic;
	public GameObject offgameMusic;
	public GameObject instrusObj;
	public GameObject bonus_snd;
	public GameObject caida_snd;
	public GameObject fallar_snd;
	public GameObject inmune_snd;
	public GameObject risa_snd;
	public GameObject winner_snd;
	/// <summary>
	/// Bonuses collected in this level; from the second one on, each pickup triggers the gasAFondo
	/// achievement.
	/// </summary>
	public double bonusNum;
	public bool segur2oBool;
	public bool seguroAnar;
	/// <summary>
	/// Divisor for the panel easing: each frame moves 1/velAnim of the remaining gap, so 5 gives
	/// 20%.
	/// </summary>
	public double velAnim;
	public bool seguroBool;
	/// <summary>
	/// 0 selects reponedorObj and the Repo body materials, 1 selects reponedoraObj and the Repa
	/// ones.
	/// </summary>
	public double sexePersonatge;
	public GameObject anticReponedor;
	public GameObject reponedorObj;
	public GameObject reponedoraObj;
	public GameObject roda1;
	public GameObject roda2;
	public GameObject roda3;
	public GameObject roda4;
	public Material textRepo0;
	public Material textRepo1;
	public Material textRepo2;
	public Material textRepo3;
	public Material textRepa0;
	public Material textRepa1;
	public Material textRepa2;
	public Material textRepa3;
	public Material textCarro0;
	public Material textCarro1;
	public Material textCarro2;
	public Material textCarro3;
	/// <summary>
	/// Material set index, 0 to 3, used for body, cart and wheels; any other value leaves the
	/// materials unchanged.
	/// </summary>
	public double texturaEscollida;
	public GameObject reponedor_renderer;
	public GameObject carrito_renderer;
	public GameObject carPlayer;
	public GameObject newReponedor;
	/// <summary>
	/// Result values filled by setTempsPartida, setPosicioFinal and setPartidaGuanyada;
	/// pantallaPasada reads all three.
	/// </summary>
	public double tempsPartida;
	public double posicioCursa;
	public bool estatFinPartida;
	public bool isNight;
	/// <summary>
	/// Set by inicioLogroRemontada; a win while it is set grants the remontada achievement.
	/// </summary>
	public bool remontadaDisponible;
	public GameObject barraTurbo;
	public GameObject soundSp;
	public GameObject musicSp;
	public bool statMusic;
	public bool statSound;
	/// <summary>
	/// True while paused from clickIngame; it halts only the micro sound counter, not the panel
	/// easing.
	/// </summary>
	public bool pauseBool;
	/// <summary>
	/// Frame threshold and frame counter for the micro sound; the first play comes after 1000
	/// unpaused frames.
	/// </summary>
	public double numTimeMicro;
	public double countrMicro;
	public GameObject micro_snd;
	public void Start()
	{
		// Sound objects are looked up first so they exist before any event plays them.
		this.instanciarSons();
		this.mainObj = GameObject.Find("Main");
		this.musicSp = GameObject.Find("nota_bt");
		this.soundSp = GameObject.Find("sound_bt");
		// Both audio flags are read before gestioGraficaAudio, which sets the button graphics from
		// them.
		this.statMusic = ((MainControl)this.mainObj.GetComponent(typeof(MainControl))).musicState;
		this.statSound = ((MainControl)this.mainObj.GetComponent(typeof(MainControl))).soundState;
		this.gestioGraficaAudio();
		this.ingame_Ui_menu = GameObject.Find("ingame_Ui_menu");
		this.ingame_Ui_menu.transform.active = false;
		this.fonsBlack = GameObject.Find("fons_ui");
		this.fonsBlack.transform.active = false;
		this.seguroCont = GameObject.Find("seguro");
		this.posiniciSeguro = this.seguroCont.transform.position;
		// Subtracting (0, -1200, 0) raises y by 1200, so the panel starts 1200 units above its
		// visible spot and Update slides it down when it is needed.
		this.posFiSeguro = this.seguroCont.transform.position - new Vector3(0, -1200, 0);
		this.seguroCont.transform.position = this.posFiSeguro;
		this.velAnim = 5;
		this.pauseUi = GameObject.Find("pause_Ui");
		this.seguro_Ui = GameObject.Find("seguro_Ui");
		this.seguro_Ui.transform.active = false;
		this.instrusObj = GameObject.Find("instruccions");
		this.instrusObj.transform.active = false;
		this.anticReponedor = GameObject.Find("reponedorAntic");
		this.numTimeMicro = 1000;
		this.micro_snd = GameObject.Find("micro");
		this.barraTurbo = GameObject.Find("turbo");
		// The turbo bar starts empty with an x scale of 0; sumaBonus fills it.
		Vector3 escalaTurbo = this.barraTurbo.transform.localScale;
		escalaTurbo.x = 0;
		this.barraTurbo.transform.localScale = escalaTurbo;
		this.pantallaQueEstem = ((MainControl)this.mainObj.GetComponent(typeof(MainControl))).pantallaActual;
		this.sexePersonatge = ((MainControl)this.mainObj.GetComponent(typeof(MainControl))).getPersonatgeSeleccionat();
		this.texturaEscollida = ((MainControl)this.mainObj.GetComponent(typeof(MainControl))).getTexturaEscollida();
		((MainControl)this.mainObj.GetComponent(typeof(MainControl))).treuCarga();
		((MainControl)this.mainObj.GetComponent(typeof(MainControl))).amagaCargandoSp();
		// Must be set before posaPersonatgeEscollit, which sends substituirCar to this object.
		this.gameContObj = this.gameObject;
		this.posaPersonatgeEscollit();
	}
	/// <summary>
	/// Music on shows the music button's False graphic, while sound on shows the sound button's
	/// True graphic; the two buttons map their flags oppositely.
	/// </summary>
	public void gestioGraficaAudio()
	{
		if (this.statMusic)
		((ClickSimple)this.musicSp.GetComponent(typeof(ClickSimple))).changeGraficaFalse();
		else
		((ClickSimple)this.musicSp.GetComponent(typeof(ClickSimple))).changeGraficaTrue();
		if (this.statSound)
		((ClickSimple)this.soundSp.GetComponent(typeof(ClickSimple))).changeGraficaTrue();
		else
		((ClickSimple)this.soundSp.GetComponent(typeof(ClickSimple))).changeGraficaFalse();
	}
	/// <summary>
	/// isNight is never assigned in this class, so its value comes only from outside it.
	/// </summary>
	public Boolean getIsNight()
	{
		return this.isNight;
	}
	/// <summary>
	/// Replaces the placeholder rider: the chosen prefab copies its position and rotation, is
	/// parented to the player cart and is announced through SendMessage to the cart (canviPersoObj)
	/// and to this object (substituirCar) before the placeholder is destroyed. newReponedor is set
	/// before posarTexturesPerso, which reads it.
	/// </summary>
	public void posaPersonatgeEscollit()
	{
		GameObject nouReponedor = null;
		if (this.sexePersonatge == 0)
		{
			nouReponedor = (GameObject)GameObject.Instantiate(this.reponedorObj);
			nouReponedor.transform.position = this.anticReponedor.transform.position;
			nouReponedor.transform.rotation = this.anticReponedor.transform.rotation;
			nouReponedor.transform.parent = this.carPlayer.transform;
			this.newReponedor = nouReponedor;
			this.carPlayer.SendMessage("canviPersoObj", nouReponedor);
			this.gameContObj.SendMessage("substituirCar", nouReponedor);
			UnityEngine.Object.Destroy(this.anticReponedor);
			this.posarTexturesPerso(true);
		}
		else if (this.sexePersonatge == 1)
		{
			nouReponedor = (GameObject)GameObject.Instantiate(this.reponedoraObj);
			nouReponedor.transform.position = this.anticReponedor.transform.position;
			nouReponedor.transform.rotation = this.anticReponedor.transform.rotation;
			nouReponedor.transform.parent = this.carPlayer.transform;
			this.newReponedor = nouReponedor;
			this.carPlayer.SendMessage("canviPersoObj", nouReponedor);
			this.gameContObj.SendMessage("substituirCar", nouReponedor);
			UnityEngine.Object.Destroy(this.anticReponedor);
			this.posarTexturesPerso(false);
		}
		nouReponedor.name = "Reponedor_render";
	}
	/// <summary>
	/// bol chooses the Repo (true) or Repa (false) body materials and texturaEscollida picks one of
	/// 0 to 3; for example 2 with true puts textRepo2 on the body and textCarro2 on the cart and
	/// all four wheels. The index is then passed to gestioReponedors whatever its value.
	/// </summary>
	public void posarTexturesPerso(Boolean bol)
	{
		// The new rider must have children named exactly "reponedor_renderer" and
		// "carrito_renderer".
		this.reponedor_renderer = this.newReponedor.transform.Find("reponedor_renderer").gameObject;
		this.carrito_renderer = this.newReponedor.transform.Find("carrito_renderer").gameObject;
		if (bol)
		{
			if (this.texturaEscollida == 0)
			{
				((Renderer)this.reponedor_renderer.renderer).material = this.textRepo0;
				((Renderer)this.carrito_renderer.renderer).material = this.textCarro0;
				((Renderer)this.roda1.renderer).material = this.textCarro0;
				((Renderer)this.roda2.renderer).material = this.textCarro0;
				((Renderer)this.roda3.renderer).material = this.textCarro0;
				((Renderer)this.roda4.renderer).material = this.textCarro0;
			}
			else if (this.texturaEscollida == 1)
			{
				((Renderer)this.reponedor_renderer.renderer).material = this.textRepo1;
				((Renderer)this.carrito_renderer.renderer).material = this.textCarro1;
				((Renderer)this.roda1.renderer).material = this.textCarro1;
				((Renderer)this.roda2.renderer).material = this.textCarro1;
				((Renderer)this.roda3.renderer).material = this.textCarro1;
				((Renderer)this.roda4.renderer).material = this.textCarro1;
			}
			else if (this.texturaEscollida == 2)
			{
				((Renderer)this.reponedor_renderer.renderer).material = this.textRepo2;
				((Renderer)this.carrito_renderer.renderer).material = this.textCarro2;
				((Renderer)this.roda1.renderer).material = this.textCarro2;
				((Renderer)this.roda2.renderer).material = this.textCarro2;
				((Renderer)this.roda3.renderer).material = this.textCarro2;
				((Renderer)this.roda4.renderer).material = this.textCarro2;
			}
			else if (this.texturaEscollida == 3)
			{
				((Renderer)this.reponedor_renderer.renderer).material = this.textRepo3;
				((Renderer)this.carrito_renderer.renderer).material = this.textCarro3;
				((Renderer)this.roda1.renderer).material = this.textCarro3;
				((Renderer)this.roda2.renderer).material = this.textCarro3;
				((Renderer)this.roda3.renderer).material = this.textCarro3;
				((Renderer)this.roda4.renderer).material = this.textCarro3;
			}
		}
		else
		{
			if (this.texturaEscollida == 0)
			{
				((Renderer)this.reponedor_renderer.renderer).material = this.textRepa0;
				((Renderer)this.carrito_renderer.renderer).material = this.textCarro0;
				((Renderer)this.roda1.renderer).material = this.textCarro0;
				((Renderer)this.roda2.renderer).material = this.textCarro0;
				((Renderer)this.roda3.renderer).material = this.textCarro0;
				((Renderer)this.roda4.renderer).material = this.textCarro0;
			}
			else if (this.texturaEscollida == 1)
			{
				((Renderer)this.reponedor_renderer.renderer).material = this.textRepa1;
				((Renderer)this.carrito_renderer.renderer).material = this.textCarro1;
				((Renderer)this.roda1.renderer).material = this.textCarro1;
				((Renderer)this.roda2.renderer).material = this.textCarro1;
				((Renderer)this.roda3.renderer).material = this.textCarro1;
				((Renderer)this.roda4.renderer).material = this.textCarro1;
			}
			else if (this.texturaEscollida == 2)
			{
				((Renderer)this.reponedor_renderer.renderer).material = this.textRepa2;
				((Renderer)this.carrito_renderer.renderer).material = this.textCarro2;
				((Renderer)this.roda1.renderer).material = this.textCarro2;
				((Renderer)this.roda2.renderer).material = this.textCarro2;
				((Renderer)this.roda3.renderer).material = this.textCarro2;
				((Renderer)this.roda4.renderer).material = this.textCarro2;
			}
			else if (this.texturaEscollida == 3)
			{
				((Renderer)this.reponedor_renderer.renderer).material = this.textRepa3;
				((Renderer)this.carrito_renderer.renderer).material = this.textCarro3;
				((Renderer)this.roda1.renderer).material = this.textCarro3;
				((Renderer)this.roda2.renderer).material = this.textCarro3;
				((Renderer)this.roda3.renderer).material = this.textCarro3;
				((Renderer)this.roda4.renderer).material = this.textCarro3;
			}
		}
		((gestioReponedors)this.gameObject.GetComponent(typeof(gestioReponedors))).passemInfoTexture(this.texturaEscollida);
	}
	/// <summary>
	/// Only these three sound fields are assigned here; micro_snd is found in Start.
	/// </summary>
	public void instanciarSons()
	{
		this.bonus_snd = GameObject.Find("bonus_snd");
		this.fallar_snd = GameObject.Find("fallar_snd");
		this.winner_snd = GameObject.Find("winner_snd");
	}
	/// <summary>
	/// Must be started as a coroutine. On a win it plays the winner sound, saves through
	/// actualitzaCookies and grants the remontada and perfect-route achievements when earned;
	/// otherwise it plays the fail sound. It then records two GA events and hands position, time
	/// and result to MainControl.
	/// </summary>
	public IEnumerator pantallaPasada()
	{
		Boolean bolRecorrido = default(Boolean);
		if (this.estatFinPartida)
		{
			((AudioSource)this.winner_snd.GetComponent(typeof(AudioSource))).Play();
			bolRecorrido = ((CarControl)this.carPlayer.GetComponent(typeof(CarControl))).getRecorridoPerfecto();
			((MainControl)this.mainObj.GetComponent(typeof(MainControl))).actualitzaCookies();
			if (this.remontadaDisponible)
			((logrosMinijuegos)this.mainObj.GetComponent(typeof(logrosMinijuegos))).remontada();
			if (bolRecorrido)
			((logrosMinijuegos)this.mainObj.GetComponent(typeof(logrosMinijuegos))).trayectoriaPerfecta();
		}
		else
		{
			((AudioSource)this.fallar_snd.GetComponent(typeof(AudioSource))).Play();
		}
		GA.API.Design.NewEvent(("PantallaPasada:" + this.pantallaQueEstem));
		GA.API.Design.NewEvent(("PosicionPantalla:" + this.posicioCursa));
		((MainControl)this.mainObj.GetComponent(typeof(MainControl))).dadesFinalPartida(this.posicioCursa, this.tempsPartida, this.estatFinPartida);
		// WaitForSeconds uses scaled time, so this wait stalls while Time.timeScale is 0.
		yield return new WaitForSeconds(4);
		// Shows the loading screen before the "End" scene loads.
		this.gestioCartelaCam();
		Application.LoadLevel("End");
	}
	/// <summary>
	/// For example, pantallaQueEstem 3 reloads scene "pantalla_3".
	/// </summary>
	public void recarregarPantalla()
	{
		Application.LoadLevel(("pantalla_" + this.pantallaQueEstem));
		// Application.LoadLevel completes after the current frame, so this call still reaches this
		// object's PointsControl.
		this.resetTime();
	}
	public void resetTime()
	{
		((PointsControl)this.gameContObj.GetComponent(typeof(PointsControl))).resetTime();
	}
	public void gestioCartelaCam()
	{
		((MainControl)this.mainObj.GetComponent(typeof(MainControl))).posaCarga();
	}
	/// <summary>
	/// Set before pantallaPasada runs, which reports it to MainControl and records it as an event.
	/// </summary>
	public void setPosicioFinal(double p)
	{
		this.posicioCursa = p;
	}
	/// <summary>
	/// Grants the rebufo achievement through logrosMinijuegos.
	/// </summary>
	public void logroRectas()
	{
		Debug.Log("RECTAAAS");
		((logrosMinijuegos)this.mainObj.GetComponent(typeof(logrosMinijuegos))).rebufo();
	}
	/// <summary>
	/// Set before pantallaPasada runs; it decides the win or fail branch there.
	/// </summary>
	public void setPartidaGuanyada(Boolean b)
	{
		this.estatFinPartida = b;
	}
	public void setTempsPartida(double t)
	{
		this.tempsPartida = t;
	}
	/// <summary>
	/// Once set, nothing in this class clears it.
	/// </summary>
	public void inicioLogroRemontada()
	{
		this.remontadaDisponible = true;
	}
	/// <summary>
	/// Dispatches UI button presses by object name; unknown names match no case and are only
	/// logged.
	/// </summary>
	public void clickIngame(string nom)
	{
		switch (nom)
		{
			case "pause_sp":
			{
				// Time.timeScale 0 freezes scaled time for the whole game; Update still runs, so
				// the per-frame panel easing keeps working while paused.
				Time.timeScale = 0;
				this.pauseBool = true;
				this.fonsBlack.transform.active = true;
				this.ingame_Ui_menu.transform.active = true;
				this.pauseUi.transform.active = false;
				break;
			}
			
			case "tornar_ingame":
			{
				this.resetMenuIng();
				Time.timeScale = 1;
				break;
			}
			
			// Shows the confirmation panel and starts sliding it into view, since seguroAnar true
			// moves it toward posiniciSeguro.
			case "volverMenu_ingame":
			{
				this.fonsBlack.transform.active = true;
				this.ingame_Ui_menu.transform.active = false;
				this.pauseUi.transform.active = false;
				this.seguro_Ui.transform.active = true;
				this.seguroBool = true;
				this.seguroAnar = true;
				break;
			}
			
			// Slides the panel back out; Update hides seguro_Ui once it arrives, and the game
			// stays paused.
			case "no_sp":
			{
				this.ingame_Ui_menu.transform.active = true;
				this.seguroBool = true;
				this.seguroAnar = false;
				break;
			}
			
			case "si_sp":
			{
				this.seguro_Ui.transform.active = false;
				((MainControl)this.mainObj.GetComponent(typeof(MainControl))).tornemAInici();
				Application.LoadLevel("Menu_00");
				((MainControl)this.mainObj.GetComponent(typeof(MainControl))).resetPantalla();
				// Time.timeScale is global and persists across scenes, so it is restored here for
				// the menu.
				Time.timeScale = 1;
				break;
			}
			
			case "instrus_ingame":
			{
				this.ingame_Ui_menu.transform.active = false;
				this.instrusObj.transform.active = true;
				GameObject contMenu = GameObject.Find("contMenu_UI");
				// Reparents the instructions under contMenu_UI, which is found by name on each
				// press.
				this.instrusObj.transform.parent = contMenu.transform;
				break;
			}
			
			case "atrasinstrus_ingame":
			{
				// The instructions are reset through instrusGestor before they are hidden.
				GameObject gestorInstrus = GameObject.Find("instrusGestorObj");
				((instrusGestor)gestorInstrus.GetComponent(typeof(instrusGestor))).reiniciar();
				this.instrusObj.transform.active = false;
				this.ingame_Ui_menu.transform.active = true;
				this.seguro_Ui.transform.active = false;
				break;
			}
			
		}
		Debug.Log("clickIngame  " + nom);
	}
	/// <summary>
	/// Each unpaused frame counts toward numTimeMicro; reaching it plays micro_snd and picks a new
	/// threshold from 1000 to 1999 frames, as Random.Range with ints excludes its maximum. The
	/// count is in frames, so its timing varies with frame rate.
	/// </summary>
	public void Update()
	{
		if (!this.pauseBool)
		{
			if (this.countrMicro >= this.numTimeMicro)
			{
				((AudioSource)this.micro_snd.GetComponent(typeof(AudioSource))).Play();
				this.numTimeMicro = UnityEngine.Random.Range(1000, 2000);
				this.countrMicro = 0;
			}
			this.countrMicro += 1;
		}
		if (this.seguroBool)
		{
			float distancia = default(float);
			double novaY = default(double);
			Vector3 posicio = default(Vector3);
			if (this.seguroAnar)
			{
				// Each frame the panel moves a fifth of its gap (velAnim 5): from 1200 units away
				// it moves 240, then 192, then 153.6, and the gap falls under 0.3 after about 38
				// frames.
				distancia = (this.seguroCont.transform.position.y - this.posiniciSeguro.y);
				novaY = (this.seguroCont.transform.position.y - (Mathf.Abs(distancia) / this.velAnim));
				posicio = this.seguroCont.transform.position;
				posicio.y = (float)novaY;
				this.seguroCont.transform.position = posicio;
			}
			else
			{
				distancia = (this.seguroCont.transform.position.y - this.posFiSeguro.y);
				novaY = (this.seguroCont.transform.position.y + (Mathf.Abs(distancia) / this.velAnim));
				posicio = this.seguroCont.transform.position;
				posicio.y = (float)novaY;
				this.seguroCont.transform.position = posicio;
			}
			// distancia is the gap measured before this frame's move; the slide ends when it is
			// under 0.3 and nonzero, and seguroAnar flips so the next slide goes the other way.
			if (!(Mathf.Abs(distancia) >= 0.3f) && Mathf.Abs(distancia) > 0)
			{
				this.seguroBool = false;
				if (this.seguroAnar)
				this.seguroAnar = false;
				else
				{
					this.seguroAnar = true;
					// Only the end of a slide-out hides the panel object.
					this.seguro_Ui.transform.active = false;
				}
			}
		}
	}
	/// <summary>
	/// Grants the fueraPistas achievement through logrosMinijuegos.
	/// </summary>
	public void LogroChoques()
	{
		((logrosMinijuegos)this.mainObj.GetComponent(typeof(logrosMinijuegos))).fueraPistas();
	}
	/// <summary>
	/// Fills the turbo bar's x scale to 1 over 0.5 s, then empties it to 0 over 3.5 s after a 0.5 s
	/// delay, both linear through iTween.
	/// </summary>
	public void sumaBonus()
	{
		GA.API.Design.NewEvent(("BonusCogido:" + this.pantallaQueEstem));
		
		Hashtable omplir = new Hashtable();
		omplir.Add("x", 1);
		omplir.Add("time", 0.5f);
		omplir.Add("easetype", "linear");
		iTween.ScaleTo(this.barraTurbo, omplir);
		
		Hashtable buidar = new Hashtable();
		buidar.Add("x", 0);
		buidar.Add("time", 3.5f);
		buidar.Add("delay", 0.5f);
		buidar.Add("easetype", "linear");
		iTween.ScaleTo(this.barraTurbo, buidar);
		
		// Sets the x scale to 0 right after both tweens are queued.
		Vector3 escalaTurbo = this.barraTurbo.transform.localScale;
		escalaTurbo.x = 0;
		this.barraTurbo.transform.localScale = escalaTurbo;
		((AudioSource)this.bonus_snd.GetComponent(typeof(AudioSource))).Play();
		this.bonusNum = this.bonusNum + 1;
		// Fires on the second bonus and on every one after it.
		if (!(this.bonusNum < 2))
		((logrosMinijuegos)this.mainObj.GetComponent(typeof(logrosMinijuegos))).gasAFondo();
	}
	/// <summary>
	/// Restores the unpaused UI: the pause button is shown and the overlay, menu and confirmation
	/// panel are hidden; Time.timeScale is left to the caller.
	/// </summary>
	public void resetMenuIng()
	{
		this.pauseBool = false;
		this.pauseUi.transform.active = true;
		this.fonsBlack.transform.active = false;
		this.seguro_Ui.transform.active = false;
		this.ingame_Ui_menu.transform.active = false;
	}
	
}
