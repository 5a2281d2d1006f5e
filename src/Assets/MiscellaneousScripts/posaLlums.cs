/*
 * Swaps its placeholder for a row of prefab1 lights. The row is one centre light plus numLLums
 * side lights. It takes the placeholder's rotation and position, is placed under the placeholder's
 * parent and named nomFutur, and then the placeholder is destroyed. Unlike the sign version, it
 * uses a single prefab and applies no vertical drop.
 */
using UnityEngine;

[System.Serializable]
public class posaLlums : MonoBehaviour
{
	public GameObject prefab1;
	public GameObject dummi_cont;
	public GameObject contenidorLLums;
	public string nomFutur;
	public double numLLums;
	public double separacioLLums;
	// Use this for initialization
	public virtual void Start ()
	{
		dummi_cont = gameObject;
		contenidorLLums = (dummi_cont.transform.parent).gameObject;
		posemObjs();
	}

	public virtual void posemObjs ()
	{
		bool partrecho = default(bool);
		double  direccioSepara = 1;
		GameObject panelMain = new GameObject();
		double i = default(double);
		// The centre light sits at the origin of the new parent, which has not been moved yet.
		GameObject elemenduo =  (GameObject)GameObject.Instantiate(prefab1);
		elemenduo.transform.position = new Vector3(0, 0, 0);
		elemenduo.transform.parent = (panelMain.transform as Transform);
		int el;
		GameObject element;
		for (el = 0; el < numLLums; el++)
		{
			element =  (GameObject)GameObject.Instantiate(prefab1);
			// The first half of the lights go to +x, the rest to -x. With numLLums 6 and spacing
			// 3, the x values are 3, 6, 9, -3, -6, -9.
			if (i >= (numLLums / 2))
			{
				direccioSepara = -1;
				i = 0;
			}
			element.transform.position = new Vector3((float)((separacioLLums * i + separacioLLums) * direccioSepara), 0, 0);
			element.transform.parent = (panelMain.transform as Transform);
			i = i + 1;
		}
		(panelMain.transform as Transform).rotation = (transform as Transform).rotation;
		(panelMain.transform as Transform).position = (transform as Transform).position;
		(panelMain.transform as Transform).parent = (contenidorLLums.transform as Transform);
		panelMain.name = nomFutur;
		// Only the placeholder is destroyed; the new row lives on under the container.
		UnityEngine.Object.Destroy(gameObject); 
	}

	public virtual void Main ()
	{
	}
}
