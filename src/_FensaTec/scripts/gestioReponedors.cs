/*
 * Replaces the rider in each of three rival cars with one of two randomly chosen prefabs and gives
 * each rival a texture set the player did not pick. passemInfoTexture builds four taken flags and
 * marks the player's index. It then runs creaRivals for each car, which swaps the model.
 * assignemTexture claims the first free index, and agafemMaterial applies that index's materials.
 */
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

	/// <summary>
	/// Taken flags for texture indices 0-3, filled by passemInfoTexture and consumed by
	/// assignemTexture.
	/// </summary>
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

	/// <summary>
	/// Wheel name suffix, raised once per agafemMaterial call and never reset here, so the cars'
	/// wheels end in 1, 2 and 3.
	/// </summary>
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
		// Example: with numTexture 2 the flags are false, false, true, false, so the cars get
		// indices 0, 1 and 3 in order.
		for (int i = 0; i < totalTexturesEscollibles; i++)
		{
			arrayTexs.Push(false);
		}
		texturaPlayer = numTexture;
		arrayTexs[(int)texturaPlayer] = true;
		creaRivals(car1);
		creaRivals(car2);
		creaRivals(car3);
	}

	public virtual void creaRivals(GameObject obj)
	{
		GameObject nouReponedor = null;
		// The int Random.Range excludes 2, so sexe is 0 or 1; 1 picks reponedor_obj and the Repo
		// materials, 0 picks reponedora_obj and the Repa ones.
		double sexe = Random.Range(0, 2);
		GameObject anticReponedor = obj.transform.Find("anticReponedor").gameObject;
		if (sexe == 1.0)
		{
			nouReponedor = (GameObject)Object.Instantiate(reponedor_obj);
		}
		else
		{
			nouReponedor = (GameObject)Object.Instantiate(reponedora_obj);
		}
		nouReponedor.transform.position = anticReponedor.transform.position;
		nouReponedor.transform.rotation = anticReponedor.transform.rotation;
		// The car and this script's own GameObject learn of the new rider before the old child is
		// destroyed and the new one is parented.
		obj.SendMessage("canviPersoObj", nouReponedor);
		gameControlObj.SendMessage("substituirCar", nouReponedor);
		Object.Destroy(anticReponedor);
		nouReponedor.transform.parent = obj.transform;
		assignemTexture(nouReponedor, sexe);
	}

	public virtual void assignemTexture(GameObject oj, double nSexe)
	{
		Debug.Log("assignemTexture");
		Debug.Log(RuntimeServices.op_Addition("arrayTexs  ", arrayTexs));
		// With four slots shared by the player and three rivals, each car gets a distinct index.
		for (int i = 0; i < totalTexturesEscollibles; i++)
		{
			if (RuntimeServices.EqualityOperator(arrayTexs[i], false))
			{
				arrayTexs[i] = true;
				Debug.Log(RuntimeServices.op_Addition("SHIT", i));
				agafemMaterial(i, oj, nSexe);
				break;
			}
		}
	}

	public virtual void agafemMaterial(double n, GameObject oj, double numSexe)
	{
		countCar++;
		GameObject carrito = oj.transform.Find("carrito_renderer").gameObject;
		GameObject reponedor = oj.transform.Find("reponedor_renderer").gameObject;
		GameObject cotxe = oj.transform.parent.gameObject;
		// Wheels are found scene-wide by name plus countCar, so cars must be processed in the
		// order their names expect.
		GameObject roda1 = GameObject.Find(RuntimeServices.op_Addition("carrito_001_", countCar));
		GameObject roda2 = GameObject.Find(RuntimeServices.op_Addition("carrito_002_", countCar));
		GameObject roda3 = GameObject.Find(RuntimeServices.op_Addition("carrito_003_", countCar));
		GameObject roda4 = GameObject.Find(RuntimeServices.op_Addition("carrito_004_", countCar));
		// The body and all four wheels share the Carro material; an n outside 0-3 changes nothing.
		switch ((int)n)
		{
		case 0:
			if (numSexe == 1.0)
			{
				reponedor.renderer.material = textRepo0;
			}
			else
			{
				reponedor.renderer.material = textRepa0;
			}
			carrito.renderer.material = textCarro0;
			roda1.renderer.material = textCarro0;
			roda2.renderer.material = textCarro0;
			roda3.renderer.material = textCarro0;
			roda4.renderer.material = textCarro0;
			break;
		case 1:
			if (numSexe == 1.0)
			{
				reponedor.renderer.material = textRepo1;
			}
			else
			{
				reponedor.renderer.material = textRepa1;
			}
			carrito.renderer.material = textCarro1;
			roda1.renderer.material = textCarro1;
			roda2.renderer.material = textCarro1;
			roda3.renderer.material = textCarro1;
			roda4.renderer.material = textCarro1;
			break;
		case 2:
			if (numSexe == 1.0)
			{
				reponedor.renderer.material = textRepo2;
			}
			else
			{
				reponedor.renderer.material = textRepa2;
			}
			carrito.renderer.material = textCarro2;
			roda1.renderer.material = textCarro2;
			roda2.renderer.material = textCarro2;
			roda3.renderer.material = textCarro2;
			roda4.renderer.material = textCarro2;
			break;
		case 3:
			if (numSexe == 1.0)
			{
				reponedor.renderer.material = textRepo3;
			}
			else
			{
				reponedor.renderer.material = textRepa3;
			}
			carrito.renderer.material = textCarro3;
			roda1.renderer.material = textCarro3;
			roda2.renderer.material = textCarro3;
			roda3.renderer.material = textCarro3;
			roda4.renderer.material = textCarro3;
			break;
		}
	}

	public virtual void Main()
	{
	}
}
