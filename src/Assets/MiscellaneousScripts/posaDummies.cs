/*
 * Fills a placeholder with a random cluster of pieces, all named "pilaParets", grouped under a
 * child object named "contenidorPiles". Start hides the placeholder's renderer and overwrites the
 * count, width and spacing fields. It then calls posemObjs, which takes one of two layouts. About
 * one time in eight it builds a row of prefab3 pieces, each tilted at random around z. Otherwise
 * it places two pieces, chosen from prefab1 or prefab2, one on each side. The group takes the
 * placeholder's rotation and position and stays parented to it. The placeholder is kept alive and
 * only made invisible.
 */
using UnityEngine;

[System.Serializable]
public class posaDummies : MonoBehaviour
{
	public GameObject prefab1;
	public GameObject prefab2;
	public GameObject prefab3;
	public GameObject contenidorDummies;
	public GameObject dummi_cont;
	public double numFregats;
	public double separacioFregats;
	public double amplePiles;
	// Use this for initialization
	public virtual void Start ()
	{
		// Hidden rather than destroyed, because the generated group becomes a child of this
		// object.
		gameObject.renderer.enabled = false;
		// These values override anything set in the inspector.
		numFregats = 6;
		amplePiles = 3;
		dummi_cont = gameObject;
		contenidorDummies = (dummi_cont.transform.parent).gameObject;
		separacioFregats = 2.5f;
		posemObjs();
	}

	public virtual void posemObjs ()
	{
		// The integer overload returns 0 to 7, so Round changes nothing. Only 1 selects the row
		// layout.
		double pi = Mathf.Round (Random.Range(0, 8));
		bool partrecho = default(bool);
		double  direccioSepara = 1;
		GameObject panelMain = new GameObject();
		double i = default(double);
		GameObject elem;
		int el;
		GameObject element;
		int z;
		GameObject element2;
		double pi1, pi2;
		if (pi == 1)
		{
			elem =  (GameObject)GameObject.Instantiate(prefab3);
			elem.transform.position = new Vector3(0, 0, 0);
			int pathY = 0;
			Vector3 si = (elem.transform as Transform).eulerAngles;
			si.x = pathY;
			(elem.transform as Transform).eulerAngles = si;
			int pathYy = 0;
			Vector3 si1 = (elem.transform as Transform).eulerAngles;
			si1.y = pathYy;
			(elem.transform as Transform).eulerAngles = si1;
			// The x and y angles are zeroed and z gets a whole number from 0 to 179, so every
			// piece lies flat at a random angle.
			int pathYa = Random.Range(0, 180);
			Vector3 si2 = (elem.transform as Transform).eulerAngles;
			si2.z = pathYa;
			(elem.transform as Transform).eulerAngles = si2;
			(elem.transform as Transform).name = "pilaParets";
			(elem.transform as Transform).parent = (panelMain.transform as Transform);
			// There are numFregats pieces plus the centre one. With 6 and spacing 2.5, the x
			// values are 2.5, 5, 7.5, then -2.5, -5, -7.5.
			for (el = 0; el < numFregats; el++)
			{
				element =  (GameObject)GameObject.Instantiate(prefab3);
				if (i >= (numFregats / 2))
				{
					direccioSepara = -1;
					i = 0;
				}
				// Each piece gets a random vertical jitter between 0 and 1.
				element.transform.position = new Vector3((float)((separacioFregats * i + separacioFregats) * direccioSepara), Random.Range(0f, 1f), 0);
				int pathYb = 0;
				Vector3 si3 = (element.transform as Transform).eulerAngles;
				si3.x = pathYb;
				(element.transform as Transform).eulerAngles = si3;
				int pathYc = 0;
				Vector3 si4 = (element.transform as Transform).eulerAngles;
				si4.y = pathYc;
				(element.transform as Transform).eulerAngles = si4;
				int pathYd = Random.Range(0, 180);
				Vector3 si5 = (element.transform as Transform).eulerAngles;
				si5.z = pathYd;
				(element.transform as Transform).eulerAngles = si5;
				(element.transform as Transform).name = "pilaParets";
				(element.transform as Transform).parent = (panelMain.transform as Transform);
				i = i + 1;
			}
			(panelMain.transform as Transform).rotation = (transform as Transform).rotation;
			(panelMain.transform as Transform).position = (transform as Transform).position;
			(panelMain.transform as Transform).parent = (dummi_cont.transform as Transform);
			panelMain.name = "contenidorPiles";

		}
		else
		{
			// partrecho starts false, so the first piece goes to -x and the second to +x. With
			// amplePiles 3, they sit at x = -4 and x = 4.
			for (z = 0; z < 2; z++)
			{
				element2 = null;
				pi1 = Random.Range(0, 2);
				pi2 = Random.Range(0, 3);
				if (partrecho)
				{
					direccioSepara = 1;
					partrecho = false;
				}
				else
				{
					direccioSepara = -1;
					partrecho = true;
				}
				if (pi1 == 1)
				{
					element2 =  (GameObject)GameObject.Instantiate(prefab1);
					element2.transform.position = new Vector3((float)((amplePiles + 1) * direccioSepara), 0, 0);
					// Both pieces are turned 90 degrees on x whichever prefab was picked.
					element2.transform.eulerAngles = new Vector3(90, 0, 0);
				}
				else
				{
					element2 =  (GameObject)GameObject.Instantiate(prefab2);
					element2.transform.position = new Vector3((float)((amplePiles + 1) * direccioSepara), 0, 0);
					element2.transform.eulerAngles = new Vector3(90, 0, 0);
				}
				(element2.transform as Transform).name = "pilaParets";
				(element2.transform as Transform).parent = (panelMain.transform as Transform);
			}
			(panelMain.transform as Transform).rotation = (transform as Transform).rotation;
			(panelMain.transform as Transform).position = (transform as Transform).position;
			(panelMain.transform as Transform).parent = (dummi_cont.transform as Transform);
			panelMain.name = "contenidorPiles";
		}
	}

	public virtual void Main ()
	{
	}
}
