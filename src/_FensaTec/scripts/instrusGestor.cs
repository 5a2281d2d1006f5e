/*
 * Pages between two instruction frames with left and right arrows. frameNum holds the current
 * page, clamped to 1-2. mostrarFrame hides both frames, then shows the current one and only the
 * arrow that leads to the other page.
 */
using Boo.Lang.Runtime;
using UnityEngine;
using UnityScript.Lang;

[System.Serializable]
public class instrusGestor : MonoBehaviour
{
	public GameObject frame1;

	public GameObject frame2;

	public GameObject fletxaD;

	public GameObject fletxaE;

	public double frameNum;

	public virtual void Start()
	{
		frame1 = GameObject.Find("frame1");
		frame2 = GameObject.Find("frame2");
		fletxaE = GameObject.Find("fletx_esq");
		fletxaD = GameObject.Find("fletx_dret");
		frameNum = 1;
		mostrarFrame(frameNum);
	}

	public virtual void gestioFlextes(string nom)
	{
		if (RuntimeServices.EqualityOperator(nom, "fletx_dret"))
		{
			frameNum++;
		}
		else if (RuntimeServices.EqualityOperator(nom, "fletx_esq"))
		{
			frameNum--;
		}
		// Example: right on page 2 gives 3, which is clamped back to 2; any unknown name just
		// redisplays the page.
		if (!(frameNum >= 1))
		{
			frameNum = 1;
		}
		if (!(frameNum <= 2))
		{
			frameNum = 2;
		}
		Debug.Log((object)RuntimeServices.op_Addition("gestioFlextes ", nom));
		mostrarFrame(frameNum);
	}

	public virtual void mostrarFrame(double num)
	{
		resetFrames();
		switch ((int)num)
		{
		case 1:
			frame1.transform.active = true;
			fletxaE.transform.active = false;
			fletxaD.transform.active = true;
			break;
		case 2:
			frame2.transform.active = true;
			fletxaD.transform.active = false;
			fletxaE.transform.active = true;
			break;
		}
	}

	public virtual void resetFrames()
	{
		frame1.transform.active = false;
		frame2.transform.active = false;
	}

	public virtual void reiniciar()
	{
		frameNum = 1;
		mostrarFrame(frameNum);
	}

	public virtual void Main()
	{
	}
}
