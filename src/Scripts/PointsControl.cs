/*
 * Drives a HUD built from tk2dSprite digits and icons. It shows lives as three glove icons, a
 * three-digit score, and an mm:ss timer counted from decalatge. gestioVides, gestioTemps and
 * gestioPunts each look up their sprites by name on every call, then switch frames by sprite name.
 * resetTime and resetPoints use the cached fields, so they rely on an earlier lookup or on
 * inspector assignment. setDecalatge marks the timer start, and gestioTemps stores the elapsed
 * time that getTemps returns.
 */
using UnityEngine;

[System.Serializable]
public class PointsControl : MonoBehaviour
{
	public GameObject mainObj;
	public tk2dSprite vides1;
	public tk2dSprite vides2;
	public tk2dSprite vides3;
	public tk2dSprite uniPunts;
	public tk2dSprite decPunts;
	public tk2dSprite centPunts;
	
	public tk2dSprite minDecTemps;
	public tk2dSprite minUniTemps;
	
	public tk2dSprite secDecTemps;
	public tk2dSprite secUniTemps;
	
	public double decalatge;
	public double temps;
	// Use this for initialization
	public virtual void Start ()
	{
		mainObj = GameObject.Find("Main");
	}

	/// <summary>
	/// n from 0 to 3 fills that many gloves from the left with "guante_con" and blanks the rest.
	/// Any other value leaves the icons as they are.
	/// </summary>
	public virtual void gestioVides (double n)
	{
		vides1 = ((GameObject.Find("vides1").GetComponent("tk2dSprite")) as tk2dSprite);
		vides2 = ((GameObject.Find("vides2").GetComponent("tk2dSprite")) as tk2dSprite);
		vides3 = ((GameObject.Find("vides3").GetComponent("tk2dSprite")) as tk2dSprite);
		if (n == 0)
		{
			vides1.spriteId = vides1.GetSpriteIdByName("guante_sin");
			vides2.spriteId = vides2.GetSpriteIdByName("guante_sin");
			vides3.spriteId = vides3.GetSpriteIdByName("guante_sin");
		}
		else if (n == 1)
		{
			vides1.spriteId = vides1.GetSpriteIdByName("guante_con");
			vides2.spriteId = vides2.GetSpriteIdByName("guante_sin");
			vides3.spriteId = vides3.GetSpriteIdByName("guante_sin");
		}
		else if (n == 2)
		{
			vides1.spriteId = vides1.GetSpriteIdByName("guante_con");
			vides2.spriteId = vides2.GetSpriteIdByName("guante_con");
			vides3.spriteId = vides3.GetSpriteIdByName("guante_sin");
		}
		else if (n == 3)
		{
			vides1.spriteId = vides1.GetSpriteIdByName("guante_con");
			vides2.spriteId = vides2.GetSpriteIdByName("guante_con");
			vides3.spriteId = vides3.GetSpriteIdByName("guante_con");
		}
	}

	public virtual void gestioTemps ()
	{
		// Elapsed time since the last setDecalatge call. If that was never called, decalatge is 0
		// and this counts from game start.
		temps = Time.time - decalatge;
		// Example: temps 125.7 gives minutos 2 and segundos 5.
		double minutos = Mathf.Floor((float)((temps) / 60f));
		double segundos = Mathf.Floor((float)(temps - (minutos * 60)));
		
		minDecTemps = ((GameObject.Find("minDecTemps").GetComponent("tk2dSprite")) as tk2dSprite);
		minUniTemps = ((GameObject.Find("minUniTemps").GetComponent("tk2dSprite")) as tk2dSprite);
		
		secDecTemps = ((GameObject.Find("secDecTemps").GetComponent("tk2dSprite")) as tk2dSprite);
		secUniTemps = ((GameObject.Find("secUniTemps").GetComponent("tk2dSprite")) as tk2dSprite);
		
		// Single-digit seconds show a leading zero: 5 becomes "0" and "5".
		if (segundos < 10)
		{
			secUniTemps.spriteId = secDecTemps.GetSpriteIdByName(segundos.ToString());
			secDecTemps.spriteId = secUniTemps.GetSpriteIdByName("0");
		}
		else if (segundos < 60)
		{
			// Example: 37 splits into tens 3 and units 7.
			float decSegundosa = Mathf.Floor((float)(segundos / 10));
			double segundosa = segundos - (decSegundosa * 10);
			secUniTemps.spriteId = secUniTemps.GetSpriteIdByName(segundosa.ToString());
			secDecTemps.spriteId = secDecTemps.GetSpriteIdByName(decSegundosa.ToString());
		}
		// 2 minutes shows as "0" and "2". Values of 99 or more leave the minute digits unchanged.
		if (minutos < 10)
		{
			minUniTemps.spriteId = minDecTemps.GetSpriteIdByName(minutos.ToString());
			minDecTemps.spriteId = minUniTemps.GetSpriteIdByName("0");
		}
		else if (minutos < 99)
		{
			// Example: 12 minutes splits into "1" and "2".
			float decMinutosa = Mathf.Floor((float)(minutos / 10));
			double minutosa = minutos - (decMinutosa * 10);
			Debug.Log("decMin " + decMinutosa + " uniMin " + minutosa);
			minDecTemps.spriteId = minDecTemps.GetSpriteIdByName(decMinutosa.ToString());
			minUniTemps.spriteId = minUniTemps.GetSpriteIdByName(minutosa.ToString());
		}
	}

	public virtual void resetTime ()
	{
		// Uses the sprites cached by gestioTemps and does not look them up again.
		secUniTemps.spriteId = secUniTemps.GetSpriteIdByName("0");
		secDecTemps.spriteId = secDecTemps.GetSpriteIdByName("0");
		minUniTemps.spriteId = minUniTemps.GetSpriteIdByName("0");
		minDecTemps.spriteId = minDecTemps.GetSpriteIdByName("0");
	}

	public virtual void resetPoints ()
	{
		// Score digits use frames ending in "_R", unlike the timer digits.
		uniPunts.spriteId = uniPunts.GetSpriteIdByName("0_R");
		decPunts.spriteId = decPunts.GetSpriteIdByName("0_R");
		centPunts.spriteId = centPunts.GetSpriteIdByName("0_R");
	}

	public virtual void setDecalatge ()
	{
		// Restarts the timer from now; the next gestioTemps measures from here.
		decalatge = Time.time;
	}

	public virtual void gestioPunts (double n)
	{
		// Splits the score into digits. For n 347, cent is 3, dec is 4 and uni is 7, which select
		// "3_R", "4_R" and "7_R".
		float cent = Mathf.Floor((float)(n / 100));
		float dec = Mathf.Floor((float)((n - cent * 100) / 10));
		double uni = n - cent * 100 - dec * 10;
		uniPunts = ((GameObject.Find("uniPunts").GetComponent("tk2dSprite")) as tk2dSprite);
		decPunts = ((GameObject.Find("decPunts").GetComponent("tk2dSprite")) as tk2dSprite);
		centPunts = ((GameObject.Find("centPunts").GetComponent("tk2dSprite")) as tk2dSprite);
		// Zero or negative scores show "000". Scores of 1000 or more leave the digits unchanged.
		if (n <= 0)
		{
			resetPoints();
		}
		// For n from 1 to 9, n itself names the units frame.
		if ((n) < 10 && (n) > 0)
		{
			uniPunts.spriteId = uniPunts.GetSpriteIdByName(n.ToString() + "_R");
			decPunts.spriteId = decPunts.GetSpriteIdByName("0_R");
			centPunts.spriteId = centPunts.GetSpriteIdByName("0_R");
		}
		if ((n) >= 10 && (n) < 100)
		{
			uniPunts.spriteId = uniPunts.GetSpriteIdByName(uni.ToString() + "_R");
			decPunts.spriteId = decPunts.GetSpriteIdByName(dec.ToString() + "_R");
			centPunts.spriteId = centPunts.GetSpriteIdByName("0_R");
		}
		if ((n) >= 100 && (n) < 1000)
		{
			uniPunts.spriteId = uniPunts.GetSpriteIdByName(uni.ToString() + "_R");
			decPunts.spriteId = decPunts.GetSpriteIdByName(dec.ToString() + "_R");
			centPunts.spriteId = centPunts.GetSpriteIdByName(cent.ToString() + "_R");
		}
	}

	public virtual double getTemps ()
	{
		// Returns the value from the last gestioTemps call; this method does not recompute it.
		return temps;
	}

	public virtual void Main ()
	{
	}
}
