/*
 * Controls a rolling ball. Passing a trigger named "foratEscala" gives a one-in-five chance of
 * making the ball's collider a trigger and stopping its x motion. Touching "controlladorDestroy"
 * destroys the ball. Leaving anything tagged "plataformes" makes the collider solid again.
 */
using UnityEngine;

[System.Serializable]
public class controlladorsBoles : MonoBehaviour
{
	public double forsaCanviDireccio;
	public double posZBola;
	public double afegitX;
	public GameObject pilota;
	// Use this for initialization
	public virtual void Start ()
	{
		forsaCanviDireccio = 2000;
		afegitX = 30;
		pilota = gameObject;
		// These values are set here, overriding the inspector.
		posZBola = -2.1f;
	}

	public virtual void OnTriggerEnter (Collider col)
	{
		string colName = ((col.transform as Transform).name);
		if (colName == "foratEscala")
		baixarEscales();
		if (colName == "controlladorDestroy")
		destruirBola();
	}

	public virtual void OnCollisionEnter (Collision col)
	{
		string colName = ((col.transform as Transform).name);
		if (colName == "plataforma_00")
		moureBolaToDestroy(gameObject);
	}

	public virtual void moureBolaToDestroy (GameObject obj)
	{
	}

	public virtual void OnTriggerExit (Collider col)
	{
		// col.collider is the other collider itself, so its tag is checked directly.
		if (col.collider.tag == "plataformes")
		pilota.collider.isTrigger = false;
	}

	public virtual void baixarEscales ()
	{
		// The integer overload returns 0 to 4, so only 1 triggers the drop, about 20% of the time.
		double pi = UnityEngine.Random.Range(0, 5);
		if (pi == 1)
		{
			// As a trigger, the ball passes through platforms until OnTriggerExit makes it solid
			// again.
			pilota.collider.isTrigger = true;
			int path = 0;
			Vector3 velocity = (pilota.rigidbody.velocity);
			velocity.x = path;
			pilota.rigidbody.velocity = velocity;
		}
	}

	public virtual void destruirBola ()
	{
		UnityEngine.Object.Destroy(gameObject); 
	}

	public virtual void pararBola ()
	{
		// Stops any iTween animation running on this ball.
		iTween.Stop(gameObject);
	}

	public virtual void Main ()
	{
	}
}
