/*
 * Turns this object every frame to face caracter_cont, found once in Start; removeMe stops this by
 * removing the component.
 */
using System;
using Boo.Lang;
using UnityEngine;
using UnityScript.Lang;

[Serializable]
public class maloLook : MonoBehaviour
{
	public Transform target;

	public float damping;

	public bool smooth;

	public maloLook()
	{
		damping = 1f;
		smooth = true;
	}

	public virtual void Update()
	{
		transform.LookAt(target);
	}

	public virtual void Start()
	{
		target = GameObject.Find("caracter_cont").transform;
	}

	public virtual void removeMe()
	{
		Destroy((maloLook)(object)gameObject.GetComponent(typeof(maloLook)));
	}

	public virtual void Main()
	{
	}
}
