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
		GameObject gameObject = GameObject.Find("perso0");
		((ClickSimplePerso)gameObject.GetComponent(typeof(ClickSimplePerso))).changeGraficaTrue();
		gestioClickPerso(0.0);
	}

	public virtual void gestioClickPerso(double n)
	{
		((MainControl)MainObj.GetComponent(typeof(MainControl))).persoSexeSeleciconat(n);
		foreach (Transform item in obj.transform)
		{
			Transform transform = item;
			GameObject gameObject = transform.gameObject;
			if (gameObject.transform.name == Convert.ToString("perso") + n)
			{
				GameObject gameObject2 = GameObject.Find(Convert.ToString("perso") + n);
				((ClickSimplePerso)gameObject2.GetComponent(typeof(ClickSimplePerso))).changeGraficaTrue();
			}
			else if (gameObject.transform.name == "perso1" || gameObject.transform.name == "perso0")
			{
				((ClickSimplePerso)gameObject.GetComponent(typeof(ClickSimplePerso))).resetClick();
			}
		}
		Debug.Log(Convert.ToString("gestioClickPerso ") + n);
	}

	public virtual void Main()
	{
	}
}
