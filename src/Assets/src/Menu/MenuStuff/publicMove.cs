/*
 * Animates materialPublic by cycling three textures in order, advancing one step after a fixed
 * number of Update calls, so the speed follows the frame rate.
 */
using System;
using Boo.Lang.Runtime;
using UnityEngine;
using UnityScript.Lang;
using Array = UnityScript.Lang.Array;

[Serializable]
public class publicMove : MonoBehaviour
{
	public Texture frame1;

	public Texture frame2;

	public Texture frame3;

	public double countr;

	public Material materialPublic;

	public double framePos;

	public double FrameRates;

	public Array ArrTextures;

	public virtual void Start()
	{
		ArrTextures = new Array(frame1, frame2, frame3);
		FrameRates = 10;
		countr = 0;
		framePos = 0;
	}

	public virtual void Update()
	{
		// countr is reset to 0 and then incremented. The first swap comes on the 11th Update and
		// each later one 10 Updates apart, while framePos wraps through 0, 1, 2.
		if (countr == FrameRates)
		{
			countr = 0;
			Material material = materialPublic;
			object obj = ArrTextures[(int)framePos];
			if (!(obj is Texture))
			{
				obj = RuntimeServices.Coerce(obj, typeof(Texture));
			}
			material.mainTexture = (Texture)obj;
			framePos++;
			if (framePos == 3)
			{
				framePos = 0;
			}
		}
		countr++;
	}

	public virtual void Main()
	{
	}
}
