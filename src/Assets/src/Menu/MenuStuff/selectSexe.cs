/*
 * Handles the two character buttons, perso0 and perso1. Start marks the menu as off-game and
 * selects perso0. Each choice is sent to MainControl through persoSexeSeleccionat, the chosen
 * button is highlighted and the other is reset.
 */
using System;
using UnityEngine;

[Serializable]
public class selectSexe : MonoBehaviour
{
	public GameObject obj;

	public GameObject MainObj;

	public virtual void Start()
	{
		obj = gameObject;
		MainObj = GameObject.Find("Main");
		((MainControl)MainObj.GetComponent(typeof(MainControl))).setOffgame();
		persoSeleccionatInici();
	}

	public virtual void persoSeleccionatInici()
	{
		GameObject perso0 = GameObject.Find("perso0");
		((ClickSimplePerso)perso0.GetComponent(typeof(ClickSimplePerso))).changeGraficaTrue();
		gestioClickPerso(0.0);
	}

	public virtual void gestioClickPerso(double n)
	{
		((MainControl)MainObj.GetComponent(typeof(MainControl))).persoSexeSeleccionat(n);
		foreach (Transform item in obj.transform)
		{
			GameObject perso = item.gameObject;
			// The matching child is highlighted. Any other child is reset only if it is named
			// perso0 or perso1, so children with other names are left alone.
			if (perso.transform.name == "perso" + n)
			{
				GameObject escollit = GameObject.Find("perso" + n);
				((ClickSimplePerso)escollit.GetComponent(typeof(ClickSimplePerso))).changeGraficaTrue();
			}
			else if (perso.transform.name == "perso1" || perso.transform.name == "perso0")
			{
				((ClickSimplePerso)perso.GetComponent(typeof(ClickSimplePerso))).resetClick();
			}
		}
		Debug.Log(Convert.ToString("gestioClickPerso ") + n);
	}

	public virtual void Main()
	{
	}
}
