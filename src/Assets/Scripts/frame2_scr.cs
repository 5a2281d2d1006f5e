/*
 * Runs an endless dodge animation for perso and malosObj with iTween. Start sets @bool true and
 * calls DreEsqMoviment, which flips @bool, shrinks perso and grows malosObj over one second. Its
 * oncomplete leads to rotacioEsquivar, which spins perso a full turn while flashing the space
 * sprite. Then migMoviment waits 0.75 s, resets scales, snaps both objects to a pose chosen by
 * @bool and calls DreEsqMoviment again. @bool is the only state carried between steps, and it
 * makes the sides alternate.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class frame2_scr : MonoBehaviour
{
	public GameObject frame2;
	public GameObject perso;
	public GameObject malosObj;
	
	public bool  @bool;
	public GameObject spaceObj;
	
	public void Start ()
	{
		frame2 = GameObject.Find("frame2");
		perso = GameObject.Find("perso_fr2");
		malosObj = GameObject.Find("malos2_cont");
		spaceObj = GameObject.Find("spacio");
		
		@bool = true;
		DreEsqMoviment();
	}
	
	public System.Collections.IEnumerator migMoviment ()
	{
		
		yield return new WaitForSeconds(0.75f);
		// These resets undo the growth from the two previous steps: malosObj goes 1 to 1.2 to 1.3,
		// and perso goes 32 to 25 to 22.
		malosObj.transform.localScale = new Vector3(1f,1f,1f);
		perso.transform.localScale = new Vector3(32f,32f,32f);
		
		// After Start's first pass @bool is false, so the else pose (perso at x 345) is used
		// first. The following DreEsqMoviment then sets @bool true again.
		if(@bool)//perso a la dreta
		{
			Debug.Log("migMoviment DERECHA");
			
			perso.transform.position = new Vector3(75f,-65f,-500f);
			malosObj.transform.position = new Vector3(-158f,42f,-300f);
		}
		else//perso a la esquerra
		{
			Debug.Log("migMoviment IZQIUERDA");
			
			perso.transform.position = new Vector3(345f,-65f,-500f);
			malosObj.transform.position = new Vector3(-158f,-64f,-300f);
		}
		
		DreEsqMoviment();
	}
	
	public void DreEsqMoviment ()
	{	
		
		// The two branches differ only in the value left in @bool and in perso's x target, 75 or
		// 322.
		if(@bool == true)//LA DERECHA
		{
			
			Debug.Log("DreEsqMoviment DERECHA");
			@bool = false;
			
			iTween.ScaleTo(malosObj, new Hashtable{{"x",1.2f},{"y",1.2f},{"z",1.2f},
							    				   {"time",1},
							    				   {"easetype",iTween.EaseType.linear},{"oncomplete","rotacioEsquivar"},{"oncompletetarget",gameObject}});
			iTween.ScaleTo(perso, new Hashtable{{"x",25},{"y",25},{"z",25},
							    			    {"time",1},
							    			    {"easetype",iTween.EaseType.linear}});

			iTween.MoveTo(malosObj, new Hashtable{{"x",-220},{"y",-33},
							    				  {"time",1},
							    				  {"easetype",iTween.EaseType.linear}});
			
			iTween.MoveTo(perso, new Hashtable{{"x",75},{"y",21},
							    			   {"time",1},
							    			   {"easetype",iTween.EaseType.linear}});
		}
		else//LA ESQUERRA
		{
			Debug.Log("DreEsqMoviment IZQIUERDA");
			
			@bool = true;
			iTween.ScaleTo(malosObj, new Hashtable{{"x",1.2f},{"y",1.2f},{"z",1.2f},
							    				   {"time",1},
							    				   {"easetype",iTween.EaseType.linear},
							    				   {"oncomplete","rotacioEsquivar"},
							    				   {"oncompletetarget",gameObject}});
			iTween.ScaleTo(perso, new Hashtable{{"x",25},{"y",25},{"z",25},
							    			    {"time",1},
							    			    {"easetype",iTween.EaseType.linear}});

			iTween.MoveTo(malosObj, new Hashtable{{"x",-220},{"y",-33},
							    				  {"time",1},
							    				  {"easetype",iTween.EaseType.linear}});
			
			iTween.MoveTo(perso, new Hashtable{{"x",322},{"y",21},
							    			   {"time",1},
							    			   {"easetype",iTween.EaseType.linear}});
		}
	}
	
	public void rotacioEsquivar()
	{
		StartCoroutine(picaSpacio());
		iTween.ScaleTo(malosObj, new Hashtable{{"x",1.3f},{"y",1.3f},{"z",1.3f},
						    				   {"time",1},
						    				   {"easetype",iTween.EaseType.linear},
						    				   {"oncomplete","migMoviment"},
						    				   {"oncompletetarget",gameObject}});
		iTween.ScaleTo(perso, new Hashtable{{"x",22},{"y",22},{"z",22},
						    			    {"time",1},
						    			    {"easetype",iTween.EaseType.linear}});

		iTween.MoveTo(malosObj, new Hashtable{{"x",-250},{"y",-74},
						    				  {"time",1},
						    				  {"easetype",iTween.EaseType.linear}});
		
		iTween.MoveTo(perso, new Hashtable{{"x",211},{"y",25},
						    			   {"time",1},
						    			   {"easetype",iTween.EaseType.linear}});
		
		// DreEsqMoviment has already flipped @bool, so the first spin after Start is -360 on y,
		// and the sign then alternates each cycle.
		if(@bool == true)//patinada a dre
		{
			Debug.Log("rotacioEsquivar Derecha");
			iTween.RotateAdd(perso, new Hashtable{{"x",0},{"y",360},{"z",0},{"time",1},{"easetype",iTween.EaseType.linear}});
		}
		else//patinada a esq
		{
			Debug.Log("rotacioEsquivar IZQIUERDA");
			iTween.RotateAdd(perso, new Hashtable{{"x",0},{"y",-360},{"z",0},{"time",1},{"easetype",iTween.EaseType.linear}});
		}
		
	}
	
	public System.Collections.IEnumerator picaSpacio ()
	{
		// Shows space_off for half a second and then space_on; rotacioEsquivar starts this at the
		// beginning of each of its steps.
		tk2dSprite spacion = null;
		spacion = (tk2dSprite)spaceObj.GetComponent("tk2dSprite");
		spacion.spriteId = spacion.GetSpriteIdByName("space_off");
		
		yield return new WaitForSeconds(0.5f);
		
		spacion.spriteId = spacion.GetSpriteIdByName("space_on");
	}
	
	
	
	public void Main ()
	{
		
	}
}
