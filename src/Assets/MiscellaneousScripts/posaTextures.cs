/*
 * Sets up this object's look at start, based on whether the game is in night mode. It reads the
 * night flag from gameControl on "GameManager". At night it gives every assigned material the
 * "Diffuse" shader; by day it gives them "Unlit/Texture". Then it picks a material for this
 * object. Shelf parts under a parent named "estants" get text1, and everything else gets a random
 * one of the first NumTextures materials. These are material references, so the shader change is
 * seen by every renderer that uses them.
 */
using UnityEngine;

[System.Serializable]
public class posaTextures : MonoBehaviour
{
	public double NumTextures;
	public Material text1;
	public Material text2;
	public Material text3;
	public Material text4;
	public Material text5;
	public Material text6;
	public Material text7;
	public Material text8;
	public Material text9;
	public Material text10;
	public UnityScript.Lang.Array ArrayTxts;
	public GameObject obj;
	public bool esNit;
	public GameObject gameControler;
	// Use this for initialization
	public virtual void Start ()
	{
		gameControler = GameObject.Find("GameManager");
		// A "GameManager" object with a gameControl component must exist, or this lookup fails.
		esNit = (gameControler.GetComponent(typeof(gameControl)) as gameControl).getIsNight();
		if (esNit)
		{
			// Empty slots are skipped, so fewer than ten materials can be assigned.
			if (text1 != null)
			text1.shader = Shader.Find("Diffuse");
			if (text2 != null)
			text2.shader = Shader.Find("Diffuse");
			if (text3 != null)
			text3.shader = Shader.Find("Diffuse");
			if (text4 != null)
			text4.shader = Shader.Find("Diffuse");
			if (text5 != null)
			text5.shader = Shader.Find("Diffuse");
			foreach (Material text in new Material[]{ text6, text7, text8, text9, text10 }) if (text != null) text.shader = Shader.Find("Diffuse");
		}
		else
		{
			if (text1 != null)
			text1.shader = Shader.Find("Unlit/Texture");
			if (text2 != null)
			text2.shader = Shader.Find("Unlit/Texture");
			if (text3 != null)
			text3.shader = Shader.Find("Unlit/Texture");
			if (text4 != null)
			text4.shader = Shader.Find("Unlit/Texture");
			if (text5 != null)
			text5.shader = Shader.Find("Unlit/Texture");
			foreach (Material text in new Material[]{ text6, text7, text8, text9, text10 }) if (text != null) text.shader = Shader.Find("Unlit/Texture");
		}
		obj = gameObject;
		// The object must have a parent, because the parent's name decides the shelf case.
		GameObject parent = (obj.transform.parent).gameObject;
		if ((obj.name == "estantBase") || ((obj.name == "estanteriaBaix") || ((obj.name == "estanteriaMig") || (obj.name == "estanteriaDalt"))))
		{
			// A shelf part whose parent is not "estants" keeps its current material.
			if (parent.name == "estants")
			obj.renderer.sharedMaterial = text1;
		}
		else
		{
			ArrayTxts = (new UnityScript.Lang.Array(new object[]{ text1, text2, text3, text4, text5, text6, text7, text8, text9, text10 }) as UnityScript.Lang.Array);
			// The index falls in 0 to NumTextures-1, so NumTextures 3 chooses among text1 to
			// text3.
			double pi = Random.Range(0, (int)NumTextures);
			obj.renderer.sharedMaterial = ArrayTxts[(int)pi] as Material;
		}
	}

	public virtual void Main ()
	{
	}
}
