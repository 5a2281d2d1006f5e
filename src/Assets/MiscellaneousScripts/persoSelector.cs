/*
 * Tracks which of four characters the player picks on a selection screen and hands that choice to
 * the MenuController on the "Controller" object when the player continues. Start finds the scene
 * objects by name and enlarges perso1, which matches the default index 0. clickGestor turns a
 * clicked name into an index or forwards back/continue to the menu. clickComprover resets the
 * ClickSimplePersos component on every child of "PivotSelected".
 */
using UnityEngine;

[System.Serializable]
public class persoSelector : MonoBehaviour
{
	public GameObject persoObj;
	public GameObject MenuObj;
	public int numPerso;
	public GameObject persoCont;
	public GameObject perso1;
	// Use this for initialization
	public virtual void Start ()
	{
		persoObj = GameObject.Find("perso");
		numPerso = 0;
		MenuObj = GameObject.Find("Controller");
		persoCont = GameObject.Find("PivotSelected");
		perso1 = GameObject.Find("perso1");
		// perso1 starts enlarged because numPerso starts at 0, which is perso1's index.
		perso1.transform.localScale = new Vector3(1.25f, 1.25f, 1.25f);
	}

	public virtual void clickGestor (string persoPicked)
	{
		// Any name not matched below is ignored, and numPerso keeps its last value.
		switch (persoPicked)
		{
			case "perso1":
			numPerso = 0;
			break;

			case "perso2":
			numPerso = 1;
			break;

			case "perso3":
			numPerso = 2;
			break;

			case "perso4":
			numPerso = 3;
			break;

			case "atras_pantalla":
			(MenuObj.GetComponent(typeof(MenuController)) as MenuController).clickGestor("atras_pantalla");
			break;

			// The index sent is the one from the last character click, or 0 if no character was
			// clicked.
			case "continuar_pantalla":
			(MenuObj.GetComponent(typeof(MenuController)) as MenuController).clickGestor("continuar_pantalla");
			(MenuObj.GetComponent(typeof(MenuController)) as MenuController).setnumPersoEscollit(numPerso);
			break;
		}
	}

	public virtual void clickComprover ()
	{
		foreach (Transform child in persoCont.transform)
		{
			GameObject obj = child.gameObject;
			(obj.GetComponent(typeof(ClickSimplePersos)) as ClickSimplePersos).resetClick();
		}
	}

	public virtual void Main ()
	{
	}
}
