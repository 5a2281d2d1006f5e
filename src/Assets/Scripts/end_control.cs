/*
 * Builds the end-of-match screen once, when the component starts. Start reads the outcome, elapsed
 * time, final position and selected character from the MainControl on the scene object named Main.
 * It then picks one of three layouts: game completed (won with jocPassat set), level won, or lost.
 * Each layout toggles the continue, replay and menu buttons and sets the spr_fin sprite to a _tio
 * or _tia variant. The level-won and lost layouts also call mostrarTemps, which splits
 * tempsPartida into minute, second and millisecond digits and shows each digit as a named sprite.
 */
using UnityEngine;

[System.Serializable]
public class end_control : MonoBehaviour
{
				
		
	public GameObject cargaObj;
	
	public GameObject OptionsCont;	
	public GameObject Main_;
	
	public bool statSound;
	public bool statMusic;
	
	public GameObject nota_bt;
	public GameObject sound_bt;
	
	public GameObject volverJugar_bt;
	public GameObject continuar_bt;
	public GameObject volverMenu_bt;
	
	public double puntsPartida;
	public double tempsPartida;
	public bool	lost;
	
	public double tempsTotal;
	public double PuntsTotal;
	public tk2dSprite posicioSp;
	
	public tk2dSprite minDecTemps;
	public tk2dSprite minUniTemps;
	public tk2dSprite secDecTemps;
	public tk2dSprite secUniTemps;
	public tk2dSprite miliUni;
	public tk2dSprite miliDec;
	public tk2dSprite miliCent;
	
	public tk2dSprite sprFin;
	
	public bool partidaGuanyada;
	public bool jocPassat;
	
	public double posicio;
	public double sexPerso;
	
	public GameObject sprFin_obj;
	
	public void Start ()
	{
		Debug.Log("EndPartida");
		// ExternalCall invokes the named JavaScript function in the page hosting the web build,
		// passing an empty string argument.
		Application.ExternalCall("EndPartida","");
		
		// Every MainControl query below goes through this lookup; if no object named Main exists,
		// Find returns null and the next line throws.
		Main_ = GameObject.Find("Main");
		((MainControl)Main_.GetComponent(typeof(MainControl))).setOffgame();
		
		((MainControl)Main_.GetComponent(typeof(MainControl))).amagaCargandoSp();
		// A value of 0 selects the sprites ending in _tio in every branch; any other value selects
		// the _tia ones.
		sexPerso = ((MainControl)Main_.GetComponent(typeof(MainControl))).getPersonatgeSeleccionat();
		
		volverJugar_bt=GameObject.Find("volverJugar_bt");
		continuar_bt=GameObject.Find("toNextIngame_bt");
		volverMenu_bt=GameObject.Find("volverMenu_bt");
		
		// These two flags decide the branch. Both true gives the completed layout, won alone gives
		// the intermediate layout, and any case with partidaGuanyada false falls through to the
		// lost layout.
		partidaGuanyada = ((MainControl)Main_.GetComponent(typeof(MainControl))).getPartidaGuanyada();
		jocPassat = ((MainControl)Main_.GetComponent(typeof(MainControl))).getJocPassat();
		tempsPartida = ((MainControl)Main_.GetComponent(typeof(MainControl))).getTempsPartida();
		posicio = ((MainControl)Main_.GetComponent(typeof(MainControl))).getPosicioFinal();
		Debug.Log(tempsPartida);
		GameObject cartelaWinner;
		GameObject cartela;
		
		//Situacions
		if (jocPassat == true && partidaGuanyada == true)//ultim lvl
		{
			continuar_bt = GameObject.Find("toNextIngame_bt");
			continuar_bt.transform.active = false;
			volverJugar_bt.transform.active = true;
			volverMenu_bt.transform.active = true;
			
			sprFin = (tk2dSprite)GameObject.Find("spr_fin").GetComponent("tk2dSprite");
			if(sexPerso == 0)
				sprFin.spriteId = sprFin.GetSpriteIdByName("win_tio");
			else
				sprFin.spriteId = sprFin.GetSpriteIdByName("win_tia");	
			
			// The score panel is hidden here and mostrarTemps is not called, so the time digits
			// stay as they were placed in the scene.
			cartela = GameObject.Find("cartela_cont");
			cartela.transform.active = false;
			Debug.Log("HAS PASSAT EL JOC ");	
		}
		else if (partidaGuanyada == true && jocPassat == false)
		{
			continuar_bt = GameObject.Find("toNextIngame_bt");
			cartelaWinner = GameObject.Find("cartela_Winner");
			cartelaWinner.transform.active = false;
			cartela = GameObject.Find("cartela_cont");
			GameObject cartelaPivot = GameObject.Find("cartela_pivot");
			
			Vector3 posCartela = cartelaPivot.transform.position;
			
			// Shifts the pivot 100 units right on x and keeps y and z.
			posCartela.x = cartelaPivot.transform.position.x + 100;
			cartelaPivot.transform.position = posCartela;
			
			
			
			//ultim punteo
			continuar_bt.transform.active = true;
			volverJugar_bt.transform.active = false;
			volverMenu_bt.transform.active = true;
			
			Vector3 posMenu = volverMenu_bt.transform.position;
			
			// Sets an absolute world x of -150 for the menu button; y and z keep their current
			// values.
			posMenu.x = -150;
			volverMenu_bt.transform.position = posMenu;
			Debug.Log("PANT INTERMITJA");
			
			sprFin = (tk2dSprite)GameObject.Find("spr_fin").GetComponent("tk2dSprite");
			if(sexPerso == 0)
				sprFin.spriteId = sprFin.GetSpriteIdByName("bravo_tio");
			else
				sprFin.spriteId = sprFin.GetSpriteIdByName("bravo_tia");
			
			mostrarTemps();
			mostrarPos();
		}
		else//pantalla punteu
		{
			cartelaWinner = GameObject.Find("cartela_Winner");
			cartelaWinner.transform.active = false;
			// continuar_bt still holds the object found near the top of Start, because this branch
			// does not look it up again.
			continuar_bt.transform.active = false;
			volverJugar_bt.transform.active = true;
			volverMenu_bt.transform.active = true;
			
			sprFin = (tk2dSprite)GameObject.Find("spr_fin").GetComponent("tk2dSprite");
			if(sexPerso == 0)
				sprFin.spriteId = sprFin.GetSpriteIdByName("lastima_tio");
			else
				sprFin.spriteId = sprFin.GetSpriteIdByName("lastima_tia");
			
			mostrarTemps();
			mostrarPos();
			Debug.Log("HAS PERDUT");	
		}
	}

	public void mostrarPos ()
	{
	}
	
	public void mostrarTemps ()
	{
		// Worked example: 75.4567 rounds to 75.457, which gives minuts 1, sec 15 and millisegons
		// round(457.0) = 457. The float casts can leave tiny errors, and the final Round absorbs
		// them.
		tempsPartida = System.Math.Round(tempsPartida, 3);
		double minuts = Mathf.Floor((float)(tempsPartida/60));
		double sec = Mathf.Floor((float)(tempsPartida-(minuts*60)));
		float millisegons = Mathf.Round((float)((tempsPartida-(minuts*60)-sec)*1000));
		
		minDecTemps = (tk2dSprite)GameObject.Find("MinDec").GetComponent("tk2dSprite");
		minUniTemps = (tk2dSprite)GameObject.Find("MinUni").GetComponent("tk2dSprite");
		secDecTemps = (tk2dSprite)GameObject.Find("secDec").GetComponent("tk2dSprite");
		secUniTemps = (tk2dSprite)GameObject.Find("secUni").GetComponent("tk2dSprite");
		miliUni = (tk2dSprite)GameObject.Find("miliUni").GetComponent("tk2dSprite");
		miliDec = (tk2dSprite)GameObject.Find("miliDec").GetComponent("tk2dSprite");		
		// A local miliCent is declared here, so this method does not assign the miliCent field.
		tk2dSprite miliCent = (tk2dSprite)GameObject.Find("miliCent").GetComponent("tk2dSprite");		
		
		double uniSec;
		float decSeci;
		double uniMin;
		float decMini;
		
		//decenas segundos
		if (sec < 10)
		{
			// Sprite names are built by concatenating the digit value, so 7 gives 7_big. A
			// one-digit second gets 0_big in the tens place.
			secUniTemps.spriteId = secDecTemps.GetSpriteIdByName(sec+"_big");
			
			secDecTemps.spriteId = secUniTemps.GetSpriteIdByName("0_big");
		}
		
		// sec is the remainder after whole minutes, so it falls between 0 and 59 and one of the
		// two second blocks runs. With sec 15, decSeci is 1 and uniSec is 5.
		if (sec >= 10 && sec < 60)
		{
			decSeci = Mathf.Floor((float)(sec/10));
			uniSec = sec - (decSeci*10);
			
			
			secUniTemps.spriteId = secUniTemps.GetSpriteIdByName(uniSec+"_big");
			secDecTemps.spriteId = secDecTemps.GetSpriteIdByName(decSeci+"_big");
		}
		
		//minuts
		if(minuts < 10)
		{
			minUniTemps.spriteId = minDecTemps.GetSpriteIdByName(minuts+"_big");
			minDecTemps.spriteId = minUniTemps.GetSpriteIdByName("0_big");
		}
		
		// Minute values of 99 or more match neither block, so both minute digit sprites keep their
		// previous ids.
		if (minuts >= 10 && minuts < 99)
		{ 
			decMini = Mathf.Floor((float)(minuts/10));
			uniMin = minuts - (decMini*10);
			
			Debug.Log("decMin "+decMini+" uniMin "+uniMin);
			
			minDecTemps.spriteId = minDecTemps.GetSpriteIdByName(decMini+"_big");
			minUniTemps.spriteId = minUniTemps.GetSpriteIdByName(uniMin+"_big");
		}
		
		//millisegons
		float cents = Mathf.Floor(millisegons/100);
		float decims = Mathf.Floor((millisegons-(cents*100))/10);
		float unis = Mathf.Round(millisegons-(cents*100)-(decims*10));
		
		miliUni.spriteId = miliUni.GetSpriteIdByName(unis+"_big");
		miliDec.spriteId = miliDec.GetSpriteIdByName(decims+"_big");
		miliCent.spriteId = miliDec.GetSpriteIdByName(cents+"_big");
		
		
		Debug.Log(millisegons+" milisec "+cents+"milicents. "+decims+" milidecs "+unis+" miliUns ");
	}
	
	public void Main ()
	{
		
	}
}
