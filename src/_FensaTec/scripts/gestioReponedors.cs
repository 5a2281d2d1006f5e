using Boo.Lang.Runtime;
using UnityEngine;
using UnityScript.Lang;

[System.Serializable]
public class gestioReponedors : MonoBehaviour
{
	public GameObject reponedora_obj;

	public GameObject reponedor_obj;

	public GameObject car1;

	public GameObject car2;

	public GameObject car3;

	public double texturaPlayer;

	public Array arrayTexs;

	public double totalTexturesEscollibles;

	public Material roda_mat0;

	public Material roda_mat1;

	public Material roda_mat2;

	public Material roda_mat3;

	public Material textRepo0;

	public Material textRepo1;

	public Material textRepo2;

	public Material textRepo3;

	public Material textRepa0;

	public Material textRepa1;

	public Material textRepa2;

	public Material textRepa3;

	public Material textCarro0;

	public Material textCarro1;

	public Material textCarro2;

	public Material textCarro3;

	public double sexePerso;

	public double countCar;

	public GameObject gameControlObj;

	public virtual void Start()
	{
	}

	public virtual void passemInfoTexture(double numTexture)
	{
		totalTexturesEscollibles = 4;
		gameControlObj = gameObject;
		arrayTexs = new Array();
		for (int i = 0; i < totalTexturesEscollibles; i++)
		{
			arrayTexs.Push((object)false);
		}
		texturaPlayer = numTexture;
		arrayTexs[(int)(double)texturaPlayer] = (object)true;
		creaRivals(car1);
		creaRivals(car2);
		creaRivals(car3);
	}

	public virtual void creaRivals(GameObject obj)
	{
		GameObject gameObject = null;
		double num = (double)Random.Range(0, 2);
		GameObject gameObject2 = ((Component)obj.transform.Find("anticReponedor")).gameObject;
		if ((double)num == 1.0)
		{
			gameObject = (GameObject)(object)Object.Instantiate((Object)reponedor_obj);
		}
		else
		{
			gameObject = (GameObject)(object)Object.Instantiate((Object)reponedora_obj);
		}
		gameObject.transform.position = gameObject2.transform.position;
		gameObject.transform.rotation = gameObject2.transform.rotation;
		obj.SendMessage("canviPersoObj", (object)gameObject);
		gameControlObj.SendMessage("substituirCar", (object)gameObject);
		Object.Destroy((Object)gameObject2);
		gameObject.transform.parent = obj.transform;
		assignemTexture(gameObject, num);
	}

	public virtual void assignemTexture(GameObject oj, double nSexe)
	{
		Debug.Log((object)"assignemTexture");
		Debug.Log((object)RuntimeServices.op_Addition("arrayTexs  ", arrayTexs));
		for (int i = 0; i < totalTexturesEscollibles; i++)
		{
			if (RuntimeServices.EqualityOperator((object)arrayTexs[i], (object)false))
			{
				arrayTexs[i] = (object)true;
				Debug.Log((object)RuntimeServices.op_Addition("SHIT", (object)i));
				agafemMaterial((double)i, oj, nSexe);
				break;
			}
		}
	}

	public virtual void agafemMaterial(double n, GameObject oj, double numSexe)
	{
		countCar++;
		GameObject gameObject = ((Component)oj.transform.Find("carrito_renderer")).gameObject;
		GameObject gameObject2 = ((Component)oj.transform.Find("reponedor_renderer")).gameObject;
		GameObject gameObject3 = ((Component)oj.transform.parent).gameObject;
		GameObject gameObject4 = GameObject.Find(RuntimeServices.op_Addition("carrito_001_", countCar)).gameObject;
		GameObject gameObject5 = GameObject.Find(RuntimeServices.op_Addition("carrito_002_", countCar)).gameObject;
		GameObject gameObject6 = GameObject.Find(RuntimeServices.op_Addition("carrito_003_", countCar)).gameObject;
		GameObject gameObject7 = GameObject.Find(RuntimeServices.op_Addition("carrito_004_", countCar)).gameObject;
		switch ((int)n)
		{
		case 0:
			if (numSexe == 1.0)
			{
				gameObject2.renderer.material = textRepo0;
			}
			else
			{
				gameObject2.renderer.material = textRepa0;
			}
			gameObject.renderer.material = textCarro0;
			gameObject4.renderer.material = textCarro0;
			gameObject5.renderer.material = textCarro0;
			gameObject6.renderer.material = textCarro0;
			gameObject7.renderer.material = textCarro0;
			break;
		case 1:
			if (numSexe == 1.0)
			{
				gameObject2.renderer.material = textRepo1;
			}
			else
			{
				gameObject2.renderer.material = textRepa1;
			}
			gameObject.renderer.material = textCarro1;
			gameObject4.renderer.material = textCarro1;
			gameObject5.renderer.material = textCarro1;
			gameObject6.renderer.material = textCarro1;
			gameObject7.renderer.material = textCarro1;
			break;
		case 2:
			if (numSexe == 1.0)
			{
				gameObject2.renderer.material = textRepo2;
			}
			else
			{
				gameObject2.renderer.material = textRepa2;
			}
			gameObject.renderer.material = textCarro2;
			gameObject4.renderer.material = textCarro2;
			gameObject5.renderer.material = textCarro2;
			gameObject6.renderer.material = textCarro2;
			gameObject7.renderer.material = textCarro2;
			break;
		case 3:
			if (numSexe == 1.0)
			{
				gameObject2.renderer.material = textRepo3;
			}
			else
			{
				gameObject2.renderer.material = textRepa3;
			}
			gameObject.renderer.material = textCarro3;
			gameObject4.renderer.material = textCarro3;
			gameObject5.renderer.material = textCarro3;
			gameObject6.renderer.material = textCarro3;
			gameObject7.renderer.material = textCarro3;
			break;
		}
	}

	public virtual void Main()
	{
	}
}
