/*
 * Moves a camera with a target every frame, after other updates have run. In LateUpdate the goal
 * point is alt above and dist behind the target. The camera is placed on a Slerp between that
 * point and the target, with weight Time.deltaTime times damping. damping is set to 0 at start, so
 * the weight is 0 and the camera lands exactly on the goal point. For a target at (5,0,0) with alt
 * 3 and dist 10, that is (5,3,-10). removeMe removes this component, which stops the following.
 */
using UnityEngine;

[System.Serializable]
public class camFollow : MonoBehaviour
{
	public GameObject cam;
	public GameObject objToFollow;
	public object damping;
	public double alt;
	public double dist;
	// Use this for initialization
	public virtual void Start ()
	{
		damping = 0;
	}

	public virtual void LateUpdate ()
	{
		Vector3 wantedPosition = objToFollow.transform.position + new Vector3(0, (float)alt, (float)(-(dist)));
		// damping is an untyped object, so the multiply goes through the Boo runtime and is
		// unboxed to a float.
		Vector3 lerped = Vector3.Slerp(wantedPosition, objToFollow.transform.position, Boo.Lang.Runtime.RuntimeServices.UnboxSingle(Boo.Lang.Runtime.RuntimeServices.InvokeBinaryOperator("op_Multiply", Time.deltaTime, damping)));
		Vector3 camPosition = (cam.transform as Transform).position;
		camPosition.y = lerped.y;
		(cam.transform as Transform).position = camPosition;
		camPosition = (cam.transform as Transform).position;
		camPosition.x = lerped.x;
		(cam.transform as Transform).position = camPosition;
		camPosition = (cam.transform as Transform).position;
		camPosition.z = lerped.z;
		(cam.transform as Transform).position = camPosition;
	}

	public virtual void removeMe ()
	{
		// Removes only this component and leaves the camera object in place.
		UnityEngine.Object.Destroy(gameObject.GetComponent(typeof(camFollow)));
	}

	public virtual void Main ()
	{
	}
}
