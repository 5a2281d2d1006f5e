using UnityEngine;

[System.Serializable]
public class rotateObj : MonoBehaviour
{
	public float Xvel;
	public float Yvel;
	public float Zvel;
	// Use this for initialization
	public virtual void Start ()
	{
	}

	// Update is called once per frame
	public virtual void Update ()
	{
		// Degrees per frame, not per second, so speed follows frame rate.
		transform.Rotate(Xvel,Yvel,Zvel);
	}

	public virtual void Main ()
	{
	}
}
