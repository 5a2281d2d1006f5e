/*
 * Sets up the menu options panel. On Start it tells MainControl on Main to go off-game and show
 * the loading screen. It then copies MainControl's music and sound states, makes the nota_bt and
 * sound_bt graphics match them and hides the panel. activaOps and desactivaOps show and hide the
 * panel later.
 */
using System;
using Boo.Lang.Runtime;
using UnityEngine;
using UnityScript.Lang;

[Serializable]
public class menu0Ops : MonoBehaviour
{
	public GameObject cargaObj;

	public GameObject OptionsCont;

	public GameObject Main_;

	public bool statSound;

	public bool statMusic;

	public GameObject nota_bt;

	public GameObject sound_bt;

	public virtual void Start()
	{
		OptionsCont = GameObject.Find("opcionsCont");
		Main_ = GameObject.Find("Main");
		((MainControl)(object)Main_.GetComponent(typeof(MainControl))).setOffgame();
		((MainControl)(object)Main_.GetComponent(typeof(MainControl))).posaCarga();
		nota_bt = GameObject.Find("nota_bt");
		sound_bt = GameObject.Find("sound_bt");
		statMusic = (bool)((MainControl)(object)Main_.GetComponent(typeof(MainControl))).musicState;
		statSound = (bool)((MainControl)(object)Main_.GetComponent(typeof(MainControl))).soundState;
		Debug.Log((object)RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition(" statMusic ", statMusic), " statSound "), statSound));
		// Each button mirrors its flag: true calls changeGraficaTrue and false calls
		// changeGraficaFalse.
		if ((bool)statMusic)
		{
			((ClickSimple)(object)nota_bt.GetComponent(typeof(ClickSimple))).changeGraficaTrue();
		}
		else
		{
			((ClickSimple)(object)nota_bt.GetComponent(typeof(ClickSimple))).changeGraficaFalse();
		}
		if ((bool)statSound)
		{
			((ClickSimple)(object)sound_bt.GetComponent(typeof(ClickSimple))).changeGraficaTrue();
		}
		else
		{
			((ClickSimple)(object)sound_bt.GetComponent(typeof(ClickSimple))).changeGraficaFalse();
		}
		// Hidden only after the buttons are updated, so the panel stays closed until activaOps
		// runs.
		OptionsCont.transform.active = false;
	}

	public virtual void activaOps()
	{
		OptionsCont.transform.active = true;
	}

	public virtual void desactivaOps()
	{
		OptionsCont.transform.active = false;
	}

	public virtual void Main()
	{
	}
}
