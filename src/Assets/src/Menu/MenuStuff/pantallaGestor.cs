/*
 * Runs the level select screen. Start marks the menu as off-game through MainControl on the Main
 * object, reads the total and unlocked level counts, marks locked levels inactive and preselects
 * the last unlocked one. Level buttons are children named pantalla plus their index, each with a
 * ClickSimplePants. gestioClick resets every other button, highlights the clicked one and stores
 * its index in MainControl.
 */
using System;
using UnityEngine;

[Serializable]
public class pantallaGestor : MonoBehaviour
{
	public GameObject obj;

	public double PantallesJugables;

	public GameObject MainObj;

	public double totalPantalles;

	public AudioSource versusSnd;

	public virtual void Start()
	{
		obj = gameObject;
		MainObj = GameObject.Find("Main");
		((MainControl)MainObj.GetComponent(typeof(MainControl))).setOffgame();
		totalPantalles = ((MainControl)MainObj.GetComponent(typeof(MainControl))).totalPantalles;
		PantallesJugables = ((MainControl)MainObj.GetComponent(typeof(MainControl))).getPartitsPassats();
		pantallaSeleccionadaInici();
	}

	public virtual void gestioPantallesJugables()
	{
		Debug.Log(Convert.ToString("pant Selector getPartitsPassats ") + PantallesJugables);
		for (int i = 0; i < totalPantalles; i++)
		{
			// Indices at or past the unlocked count are locked. With 5 levels and 2 unlocked,
			// pantalla2 to pantalla4 get changeToInactiu.
			if (!(i < PantallesJugables))
			{
				GameObject pantalla = GameObject.Find("pantalla" + i);
				((ClickSimplePants)pantalla.GetComponent(typeof(ClickSimplePants))).changeToInactiu();
			}
		}
	}

	public virtual void pantallaSeleccionadaInici()
	{
		((MainControl)MainObj.GetComponent(typeof(MainControl))).setPantallaActual(PantallesJugables - 1);
		gestioPantallesJugables();
		GameObject escollida = GameObject.Find("pantalla" + (PantallesJugables - 1));
		((ClickSimplePants)escollida.GetComponent(typeof(ClickSimplePants))).changeGraficaTrue();
	}

	public virtual void gestioClick(double n)
	{
		foreach (Transform item in obj.transform)
		{
			GameObject pantalla = item.gameObject;
			if (pantalla.transform.name != "pantalla" + n)
			{
				((ClickSimplePants)pantalla.GetComponent(typeof(ClickSimplePants))).resetClick();
			}
		}
		GameObject escollida = GameObject.Find("pantalla" + n);
		((ClickSimplePants)escollida.GetComponent(typeof(ClickSimplePants))).changeGraficaTrue();
		Debug.Log(Convert.ToString("pantalla_") + n);
		((MainControl)MainObj.GetComponent(typeof(MainControl))).setPantallaActual(n);
	}

	public virtual void Main()
	{
	}
}
