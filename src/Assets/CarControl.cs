/*
 * Tracks whether its object has collided: the first OnCollisionEnter clears recorridoPerfecto,
 * which nothing in this class sets back, and canviPersoObj replaces persoObj.
 */
using System;
using UnityEngine;
[Serializable]
public class CarControl : MonoBehaviour
{
	public GameObject persoObj;
	public bool recorridoPerfecto = true;
	public void canviPersoObj(GameObject nouPerso)
	{
		this.persoObj = nouPerso;
	}
	public Boolean getRecorridoPerfecto()
	{
		return this.recorridoPerfecto;
	}
	public void OnCollisionEnter(Collision col)
	{
		this.recorridoPerfecto = false;
	}
}
