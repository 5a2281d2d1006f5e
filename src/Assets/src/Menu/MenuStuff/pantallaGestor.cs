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
			if (!(i < PantallesJugables))
			{
				GameObject gameObject = GameObject.Find(Convert.ToString("pantalla") + i).gameObject;
				((ClickSimplePants)gameObject.GetComponent(typeof(ClickSimplePants))).changeToInactiu();
			}
		}
	}

	public virtual void pantallaSeleccionadaInici()
	{
		((MainControl)MainObj.GetComponent(typeof(MainControl))).setPantallaActual(PantallesJugables - 1);
		gestioPantallesJugables();
		GameObject gameObject = GameObject.Find(Convert.ToString("pantalla") + (PantallesJugables - 1));
		((ClickSimplePants)gameObject.GetComponent(typeof(ClickSimplePants))).changeGraficaTrue();
	}

	public virtual void gestioClick(double n)
	{
		foreach (Transform item in obj.transform)
		{
			Transform transform = item;
			GameObject gameObject = transform.gameObject;
			if (gameObject.transform.name != Convert.ToString("pantalla") + n)
			{
				((ClickSimplePants)gameObject.GetComponent(typeof(ClickSimplePants))).resetClick();
			}
		}
		GameObject gameObject2 = GameObject.Find(Convert.ToString("pantalla") + n);
		((ClickSimplePants)gameObject2.GetComponent(typeof(ClickSimplePants))).changeGraficaTrue();
		Debug.Log(Convert.ToString("pantalla_") + n);
		((MainControl)MainObj.GetComponent(typeof(MainControl))).setPantallaActual(n);
	}

	public virtual void Main()
	{
	}
}
