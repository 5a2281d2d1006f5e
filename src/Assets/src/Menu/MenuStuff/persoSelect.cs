/*
 * Runs the character customisation screen. Start marks the menu as off-game, reads the chosen
 * character from MainControl, highlights the roba0 button and builds the matching model.
 * gestioPerso swaps the model inside reponedor_cont for the male or female prefab, and
 * canviRobaPerso changes the outfit. Both report the outfit index to MainControl and retexture
 * through canviTextures. Outfit buttons are children named roba plus their index, and the chosen
 * one keeps its ClickSimplePerso highlight.
 */
using System;
using UnityEngine;

[Serializable]
public class persoSelect : MonoBehaviour
{
	public GameObject obj;

	public GameObject MainObj;

	public double persoNum;

	/// <summary>
	/// Starts at 0 and only canviRobaPerso changes it, so the first gestioPerso applies outfit 0,
	/// which matches the roba0 highlight set in Start.
	/// </summary>
	public double texNum;

	public GameObject persoContainer;

	public GameObject reponedor;

	public GameObject reponedora;

	public Texture repo_mat0;

	public Texture repo_mat1;

	public Texture repo_mat2;

	public Texture repo_mat3;

	public Texture repa_mat0;

	public Texture repa_mat1;

	public Texture repa_mat2;

	public Texture repa_mat3;

	public Texture carro_mat0;

	public Texture carro_mat1;

	public Texture carro_mat2;

	public Texture carro_mat3;

	public Material repo_Select;

	public Material roda_Select;

	public Material carrito_select;

	public GameObject repoSelect;

	public GameObject reponedors;

	public GameObject repoRenderObj;

	public GameObject carrito;

	public GameObject roda0;

	public GameObject roda1;

	public GameObject roda2;

	public GameObject roda3;

	/// <summary>
	/// Set by gestioPerso and read by canviTextures to choose the repo_ textures (character 0) or
	/// the repa_ textures (character 1).
	/// </summary>
	public bool eshome;

	public double numSex;

	public virtual void Start()
	{
		obj = this.gameObject;
		MainObj = GameObject.Find("Main");
		((MainControl)MainObj.GetComponent(typeof(MainControl))).setOffgame();
		persoContainer = GameObject.Find("reponedor_cont");
		numSex = ((MainControl)MainObj.GetComponent(typeof(MainControl))).getPersonatgeSeleccionat();
		GameObject gameObject = GameObject.Find("roba0");
		((ClickSimplePerso)gameObject.GetComponent(typeof(ClickSimplePerso))).changeGraficaTrue();
		gestioPerso(numSex);
	}

	public virtual void gestioPerso(double n)
	{
		persoNum = n;
		Vector3 eulerAngles = default(Vector3);
		Vector3 position = default(Vector3);
		double num = n;
		// Only 0 and 1 pick a prefab; any other value leaves reponedors holding its previous
		// object.
		if (num == 0)
		{
			eshome = true;
			reponedors = (GameObject)UnityEngine.Object.Instantiate(reponedor);
		}
		else if (num == 1)
		{
			eshome = false;
			reponedors = (GameObject)UnityEngine.Object.Instantiate(reponedora);
		}
		// The new instance is not a child yet, so this loop removes only the old models and keeps
		// the pose of the last one. If the container is empty, position and angles stay at zero.
		foreach (Transform item in persoContainer.transform)
		{
			Transform transform = item;
			eulerAngles = transform.eulerAngles;
			position = transform.position;
			UnityEngine.Object.Destroy(transform.gameObject);
		}
		reponedors.transform.name = "reponedor";
		reponedors.transform.position = position;
		reponedors.transform.eulerAngles = eulerAngles;
		// The model is parented only after the destroy loop, so that loop never reaches it.
		reponedors.transform.parent = persoContainer.transform;
		((MainControl)MainObj.GetComponent(typeof(MainControl))).persoRobaSeleccionat(texNum);
		canviTextures(texNum);
	}

	public virtual void canviRobaPerso(double n)
	{
		texNum = n;
		canviTextures(n);
		((MainControl)MainObj.GetComponent(typeof(MainControl))).persoRobaSeleccionat(texNum);
		gestioClickRoba(n);
	}

	public virtual void gestioClickRoba(double n)
	{
		foreach (Transform item in obj.transform)
		{
			Transform transform = item;
			GameObject gameObject = transform.gameObject;
			// Every child except roba plus n is reset. For n 2, all buttons but roba2 are reset,
			// and roba2 is then highlighted.
			if (gameObject.transform.name != Convert.ToString("roba") + n)
			{
				((ClickSimplePerso)gameObject.GetComponent(typeof(ClickSimplePerso))).resetClick();
			}
		}
		GameObject gameObject2 = GameObject.Find(Convert.ToString("roba") + n);
		((ClickSimplePerso)gameObject2.GetComponent(typeof(ClickSimplePerso))).changeGraficaTrue();
	}

	public virtual void canviTextures(double n)
	{
		Debug.Log(Convert.ToString("canviTextures ") + n);
		// Only outfits 0 to 3 change anything, and the cart and wheel materials both take the same
		// carro texture. The materials are shared references, so every renderer that uses them
		// shows the change.
		if (eshome)
		{
			double num = n;
			if (num == 0)
			{
				repo_Select.mainTexture = repo_mat0;
				carrito_select.mainTexture = carro_mat0;
				roda_Select.mainTexture = carro_mat0;
			}
			else if (num == 1)
			{
				repo_Select.mainTexture = repo_mat1;
				carrito_select.mainTexture = carro_mat1;
				roda_Select.mainTexture = carro_mat1;
			}
			else if (num == 2)
			{
				repo_Select.mainTexture = repo_mat2;
				carrito_select.mainTexture = carro_mat2;
				roda_Select.mainTexture = carro_mat2;
			}
			else if (num == 3)
			{
				repo_Select.mainTexture = repo_mat3;
				carrito_select.mainTexture = carro_mat3;
				roda_Select.mainTexture = carro_mat3;
			}
		}
		else
		{
			double num2 = n;
			if (num2 == 0)
			{
				repo_Select.mainTexture = repa_mat0;
				carrito_select.mainTexture = carro_mat0;
				roda_Select.mainTexture = carro_mat0;
			}
			else if (num2 == 1)
			{
				repo_Select.mainTexture = repa_mat1;
				carrito_select.mainTexture = carro_mat1;
				roda_Select.mainTexture = carro_mat1;
			}
			else if (num2 == 2)
			{
				repo_Select.mainTexture = repa_mat2;
				carrito_select.mainTexture = carro_mat2;
				roda_Select.mainTexture = carro_mat2;
			}
			else if (num2 == 3)
			{
				repo_Select.mainTexture = repa_mat3;
				carrito_select.mainTexture = carro_mat3;
				roda_Select.mainTexture = carro_mat3;
			}
		}
	}

	public virtual void Main()
	{
	}
}
