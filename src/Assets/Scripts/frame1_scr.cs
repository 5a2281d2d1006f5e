/*
 * Loops two objects back and forth in step using iTween. Each tween on malosObj names the next
 * method as its oncomplete callback on this object. Control therefore runs Start, migMoviment,
 * DreEsqMoviment, migMoviment and so on, while perso gets a matching tween with the same time and
 * delay. DreEsqMoviment flips @bool on each call to alternate between two outer positions.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class frame1_scr : MonoBehaviour
{
	public GameObject frame1;
	public GameObject perso;
	public GameObject malosObj;
	
	public bool  @bool;
	
	public void Start ()
	{
		frame1 = GameObject.Find("frame1");
		perso = GameObject.Find("perso_fr1");
		malosObj = GameObject.Find("malos_cont");
		
		// Only the malosObj tween carries oncomplete, so the chain advances when that tween
		// finishes; the perso tween just runs alongside.
		iTween.MoveTo(malosObj, new Hashtable{{"x",-275},{"time",1},{"easetype",iTween.EaseType.linear},{"oncomplete","migMoviment"},{"oncompletetarget",gameObject},{"delay",0.5f}});
		iTween.MoveTo(perso, new Hashtable{{"x",905},{"time",1},{"easetype",iTween.EaseType.linear},{"delay",0.5f}});
	}
	
	public void migMoviment ()
	{
		iTween.MoveTo(malosObj, new Hashtable{{"x",-135},{"time",1},{"easetype",iTween.EaseType.linear},{"oncomplete","DreEsqMoviment"},{"oncompletetarget",gameObject},{"delay",0.5f}});
		iTween.MoveTo(perso, new Hashtable{{"x",421},{"time",1},{"easetype",iTween.EaseType.linear},{"delay",0.5f}});
		Debug.Log("TO MICH BUCHANAN");
	}
	
	public void DreEsqMoviment ()
	{	
		// @bool is false unless it is set in the Inspector, so the first pass takes the else
		// branch, toward x 28 for malosObj and x -55 for perso.
		if(@bool == true)
		{
			Debug.Log("FOLLOW THE LIDER DERECHA");
			@bool = false;
			iTween.MoveTo(malosObj, new Hashtable{{"x",-275},{"time",1},{"easetype",iTween.EaseType.linear},{"oncomplete","migMoviment"},{"oncompletetarget",gameObject},{"delay",1}});
			iTween.MoveTo(perso, new Hashtable{{"x",905},{"time",1},{"easetype",iTween.EaseType.linear},{"delay",1}});
		}
		else
		{
			Debug.Log("FOLLOW THE LIDER IZQIUERDA");
			@bool = true;
			iTween.MoveTo(malosObj, new Hashtable{{"x",28},{"time",1},{"easetype",iTween.EaseType.linear},{"oncomplete","migMoviment"},{"oncompletetarget",gameObject},{"delay",1}});
			iTween.MoveTo(perso, new Hashtable{{"x",-55},{"time",1},{"easetype",iTween.EaseType.linear},{"delay",1}});
		}
		
		
		
	}
	
	public void Main ()
	{
		
	}
}
