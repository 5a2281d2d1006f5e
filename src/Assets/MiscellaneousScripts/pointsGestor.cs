/*
 * Empty component; it adds no behaviour of its own.
 */
using UnityEngine;

[System.Serializable]
public class pointsGestor : MonoBehaviour
{
	public virtual void Main ()
	{
	}
}
