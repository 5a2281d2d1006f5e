/*
 * Loops a dodge scene: the character and the enemy group tween into place, two enemies are hit and
 * fall, then everything resets and the next pass starts. The shared flag @bool sets the side of
 * each pass. DreEsqMoviment flips it before it starts rotacioEsquivar, which then picks the
 * fallers from the flipped value. Start begins the loop, and migMoviment keeps it going.
 */
using System;
using System.Collections;
using Boo.Lang;
using Boo.Lang.Runtime;
using UnityEngine;
using UnityScript.Lang;

[Serializable]
public class frame3_scr : MonoBehaviour
{
	public GameObject frame3;

	public GameObject perso;

	public GameObject malosObj;

	public GameObject malo1Obj;

	public GameObject malo2Obj;

	public GameObject malo3Obj;

	/// <summary>
	/// Side selector for the next pass; Start sets it true and each DreEsqMoviment call toggles it
	/// first.
	/// </summary>
	public bool @bool;

	public GameObject spaceObj;

	public virtual void Start()
	{
		frame3 = GameObject.Find("frame3");
		perso = GameObject.Find("perso_fr3");
		malosObj = GameObject.Find("malos3_cont");
		malo1Obj = GameObject.Find("malo1");
		malo2Obj = GameObject.Find("malo2");
		malo3Obj = GameObject.Find("malo3");
		@bool = true;
		StartCoroutine_Auto(DreEsqMoviment());
	}

	public virtual void migMoviment()
	{
		// Restores the start pose with full Vector3 values, including z, because the tweens only
		// move x and y.
		malosObj.transform.position = new Vector3(-158f, 42f, -350f);
		malosObj.transform.localScale = new Vector3(1f, 1f, 1f);
		perso.transform.position = new Vector3(180f, -65f, -500f);
		perso.transform.localScale = new Vector3(32f, 32f, 32f);
		StartCoroutine_Auto(DreEsqMoviment());
	}

	public virtual IEnumerator DreEsqMoviment()
	{
		if ((bool)@bool)
		{
			// Toggled before rotacioEsquivar starts 0.2 s later, so it sees the new value: on a
			// first pass true becomes false, the character goes to x 75 and enemies 1 and 2 are
			// hit.
			@bool = false;
			iTween.ScaleTo(malosObj, iTween.Hash("x", 1.2f, "y", 1.2f, "z", 1.2f, "time", 0.5f, "easetype", iTween.EaseType.linear));
			iTween.ScaleTo(perso, iTween.Hash("x", 25, "y", 25, "z", 25, "time", 0.5f, "easetype", iTween.EaseType.linear));
			iTween.MoveTo(malosObj, iTween.Hash("x", -220, "y", -33, "time", 0.5f, "easetype", iTween.EaseType.linear));
			iTween.MoveTo(perso, iTween.Hash("x", 75, "y", 21, "time", 0.5f, "easetype", iTween.EaseType.linear));
			((Animation)malo2Obj.transform.Find("maloPlayer").gameObject.animation).CrossFade("choque");
			((Animation)malo1Obj.transform.Find("maloPlayer").gameObject.animation).CrossFade("choque");
			yield return (object)new WaitForSeconds(0.2f);
			StartCoroutine_Auto(rotacioEsquivar());
			yield return (object)new WaitForSeconds(0.1f);
			((Animation)perso.transform.Find("Badplayer").gameObject.animation).CrossFade("choque");
		}
		else
		{
			@bool = true;
			iTween.ScaleTo(malosObj, iTween.Hash("x", 1.2f, "y", 1.2f, "z", 1.2f, "time", 0.5f, "easetype", iTween.EaseType.linear));
			iTween.ScaleTo(perso, iTween.Hash("x", 25, "y", 25, "z", 25, "time", 0.5f, "easetype", iTween.EaseType.linear));
			iTween.MoveTo(malosObj, iTween.Hash("x", -220, "y", -33, "time", 0.5f, "easetype", iTween.EaseType.linear));
			// Apart from which enemies are hit, this branch differs only in sending the character
			// to x 322 instead of 75.
			iTween.MoveTo(perso, iTween.Hash("x", 322, "y", 21, "time", 0.5f, "easetype", iTween.EaseType.linear));
			((Animation)malo2Obj.transform.Find("maloPlayer").gameObject.animation).CrossFade("choque");
			((Animation)malo3Obj.transform.Find("maloPlayer").gameObject.animation).CrossFade("choque");
			yield return (object)new WaitForSeconds(0.2f);
			StartCoroutine_Auto(rotacioEsquivar());
			yield return (object)new WaitForSeconds(0.1f);
			((Animation)perso.transform.Find("Badplayer").gameObject.animation).CrossFade("choque");
		}
		((Animation)perso.transform.Find("Badplayer").gameObject.animation).CrossFadeQueued("correr");
	}

	public virtual IEnumerator rotacioEsquivar()
	{
		// True here means the else branch just ran, so enemies 2 and 3 fall; false means enemies 1
		// and 2 fall.
		if ((bool)@bool)
		{
			((Animation)malo2Obj.transform.Find("maloPlayer").gameObject.animation).CrossFadeQueued("caiguda_E");
			yield return (object)new WaitForSeconds(0.05f);
			((Animation)malo3Obj.transform.Find("maloPlayer").gameObject.animation).CrossFadeQueued("caiguda_D");
		}
		else
		{
			((Animation)malo1Obj.transform.Find("maloPlayer").gameObject.animation).CrossFadeQueued("caiguda_E");
			yield return (object)new WaitForSeconds(0.05f);
			((Animation)malo2Obj.transform.Find("maloPlayer").gameObject.animation).CrossFadeQueued("caiguda_D");
		}
		yield return (object)new WaitForSeconds(1);
		((Animation)malo3Obj.transform.Find("maloPlayer").gameObject.animation).CrossFadeQueued("correr");
		((Animation)malo2Obj.transform.Find("maloPlayer").gameObject.animation).CrossFadeQueued("correr");
		((Animation)malo1Obj.transform.Find("maloPlayer").gameObject.animation).CrossFadeQueued("correr");
		// This runs about 1.25 s after the coroutine starts, after the 0.5 s tweens end, and it
		// starts the next pass.
		migMoviment();
	}

	public virtual void Main()
	{
	}
}
