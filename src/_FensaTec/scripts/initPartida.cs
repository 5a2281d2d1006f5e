/*
 * On Start, logs and calls the host page's JavaScript function InitPartida with an empty argument.
 */
using System;
using Boo.Lang;
using UnityEngine;
using UnityScript.Lang;

[Serializable]
public class initPartida : MonoBehaviour
{
	public virtual void Start()
	{
		Debug.Log((object)"InitPartida");
		Application.ExternalCall("InitPartida", string.Empty);
	}

	public virtual void Update()
	{
	}

	public virtual void Main()
	{
	}
}
