/*
 * Keeps the camera at a fixed vertical distance from the "protagonista" object. Start measures
 * that distance from the starting positions. resituarCam then tweens the camera's y with iTween
 * over one second to the character's y plus that distance. pujantCam stays true until the tween's
 * completion callback, resetPujant, clears it.
 */
using UnityEngine;

[System.Serializable]
public class camFollow_px : MonoBehaviour
{
	public Camera cam;
	public GameObject perso;
	public double heightCamPx;
	public double persoPosIniciPx;
	public bool pujantCam;
	public double margeEnquadre;
	public double puntEnquandre;
	public double factorEnquadre;
	public double persoPosinitMetres;
	public double posInitCam;
	public double diferenciaCamPerso;
	// Use this for initialization
	public virtual void Start ()
	{
		cam = this.camera;
		posInitCam = cam.transform.position.y;
		margeEnquadre = 50;
		heightCamPx = cam.pixelHeight;
		perso = GameObject.Find("protagonista");
		Vector3 colPoint;
		colPoint = default(Vector3);
		colPoint = cam.WorldToScreenPoint(perso.transform.position);
		persoPosinitMetres = perso.transform.position.y;
		persoPosIniciPx = colPoint.y;
		// Example: a camera at y 10 and a character at y 2 give an offset of 8.
		diferenciaCamPerso = posInitCam - persoPosinitMetres;
		margeEnquadre = 60;
		factorEnquadre = 0.5f;
		// The framing point is halfway up the screen, in pixels.
		puntEnquandre = heightCamPx * factorEnquadre;
		Debug.Log(Boo.Lang.Runtime.RuntimeServices.op_Addition(" diferenciaCamPerso ", diferenciaCamPerso));
	}

	public virtual void resituarCam ()
	{
		pujantCam = true;
		// Stops any tween still running on the camera so the new one does not compete with it.
		iTween.Stop(cam.gameObject);
		double colpoint = perso.transform.position.y + diferenciaCamPerso;
		GameObject camObj = cam.gameObject;
		Boo.Lang.Hash args = new Boo.Lang.Hash();
		args.Add("y", colpoint);
		args.Add("time", 1);
		// iTween calls resetPujant on this object when the move ends.
		args.Add("oncomplete", "resetPujant");
		args.Add("oncompletetarget", gameObject);
		iTween.MoveTo(camObj, args);
	}

	public virtual void resetPujant ()
	{
		// Copies the camera's final y into persoPosinitMetres.
		persoPosinitMetres = cam.transform.position.y;
		pujantCam = false;
	}

	public virtual void Main ()
	{
	}
}
