/*
 * Replaces its placeholder object with a row of sign pieces, each picked at random from prefab1 or
 * prefab2. Start takes the placeholder's parent as the container and calls posemObjs. That method
 * builds a new parent object holding one centre piece plus numLLums side pieces. It copies the
 * placeholder's rotation and position onto that parent, lowers it 13 units, and moves it under the
 * container. Finally it names the new object nomFutur and destroys the placeholder.
 */
using UnityEngine;

[System.Serializable]
public class posaCartells : MonoBehaviour
{
	public GameObject prefab1;
	public GameObject prefab2;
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
		// The integer overload returns 0 or 1, so each prefab is picked about half the time.
		double pi = Random.Range(0, 2);
		GameObject elemenduo = null;
		if (pi == 1)
		{
			elemenduo =  (GameObject)GameObject.Instantiate(prefab1);
		}
		else
		{
			elemenduo =  (GameObject)GameObject.Instantiate(prefab2);
		}
		// panelMain is still at the origin with no rotation, so these world positions become its
		// local offsets.
		elemenduo.transform.position = new Vector3(0, 0, 0);
		elemenduo.transform.parent = (panelMain.transform as Transform);
		int el;
		for (el = 0; el < numLLums; el++)
		{
			double pi1 = Random.Range(0, 2);
			GameObject element = null;
			if (pi1 == 1)
			{
				element =  (GameObject)GameObject.Instantiate(prefab1);
			}
			else
			{
				element =  (GameObject)GameObject.Instantiate(prefab2);
			}
			// The first half of the pieces go to +x; then the direction flips and i restarts. With
			// numLLums 4 and separacioLLums 2, the x values are 2, 4, -2, -4. Nothing lands at 0,
			// which the centre piece takes.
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
		Vector3 si;
		(panelMain.transform as Transform).position = si = new Vector3((float)(panelMain.transform as Transform).position.x, (float)(((panelMain.transform as Transform).position.y) - 13), (float)(panelMain.transform as Transform).position.z);
		(panelMain.transform as Transform).parent = (contenidorLLums.transform as Transform);
		panelMain.name = nomFutur;
		// The placeholder has served its purpose once the row is in place under the container.
		UnityEngine.Object.Destroy(gameObject); 
	}

	public virtual void Main ()
	{
	}
}
