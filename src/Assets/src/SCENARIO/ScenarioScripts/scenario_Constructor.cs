using System;
using Boo.Lang.Runtime;
using UnityEngine;
using UnityScript.Lang;
using Array = UnityScript.Lang.Array;

[Serializable]
public class scenario_Constructor : MonoBehaviour
{
	public GameObject terra_pb;

	public GameObject obstacles_pb;

	public GameObject obstaclesBuits_pb;

	public GameObject bonus_pb;

	public GameObject finzona;

	public GameObject iniciozona;

	public GameObject finEstadio;

	public double numTerres;

	public double obstaclesXterra;

	public double numObjsFila;

	public double separacio;

	public double puntiniciQuads;

	public double puntFinZones;

	public double bonus_num;

	public double bonus_Cntr;

	public Array ArrBonusPos;

	public double ampladaTrams;

	public double espaiEntreMalos;

	public double malosEspai;

	public double numBonusZona;

	public Array arrRnd;

	public Array arrayColors;

	public Array arrayTatoos;

	public double maximForatsFila;

	public double minimForatsFila;

	public Texture tatoos1_txtr;

	public Texture tatoos2_txtr;

	public Texture tatoos3_txtr;

	public Texture tatoos4_txtr;

	public virtual void Start()
	{
		numTerres = 1;
		arrayTatoos = new Array(tatoos1_txtr, tatoos2_txtr, tatoos3_txtr, tatoos4_txtr);
		bonus_num = Mathf.Round((float)(numTerres / 2));
		arrayColors = new Array(new Color(0.25f, 0.25f, 0.25f), new Color(0.4f, 0.4f, 0.4f), new Color(0.65f, 0.65f, 0.65f), new Color(0.9f, 0.9f, 0.9f));
		obstaclesXterra = 9;
		numObjsFila = 9;
		malosEspai = 5;
		espaiEntreMalos = 14;
		puntFinZones = 7;
		ampladaTrams = 1790;
		separacio = ampladaTrams / obstaclesXterra;
	}

	public virtual void creacionismo()
	{
		rndBonus();
		GameObject gameObject = GameObject.Find("scenario");
		GameObject gameObject2 = null;
		gameObject2 = (GameObject)UnityEngine.Object.Instantiate(finEstadio);
		double num2 = ampladaTrams * (numTerres - 1) + ampladaTrams / 2 + 99.5f;
		Vector3 position = gameObject2.transform.position;
		position.z = (float)num2;
		gameObject2.transform.position = position;
		gameObject2.transform.parent = gameObject.transform;
		for (int i = 0; i < numTerres; i++)
		{
			GameObject gameObject3 = null;
			GameObject gameObject4 = new GameObject();
			gameObject4.transform.name = Convert.ToString("modul") + i;
			gameObject3 = (GameObject)UnityEngine.Object.Instantiate(terra_pb);
			gameObject3.transform.name = "terra";
			gameObject3.transform.parent = gameObject4.transform;
			double num15 = default(double);
			for (int j = 0; j < obstaclesXterra; j++)
			{
				GameObject gameObject5 = new GameObject();
				GameObject gameObject6 = new GameObject();
				double num16 = UnityEngine.Random.Range(1, (int)maximForatsFila);
				double num17 = UnityEngine.Random.Range(0, (int)(numObjsFila - 1));
				Array array = new Array();
				if (num17 == 4 && num16 == 1)
				{
					Debug.Log("ARREGLADOOOOOOOOOOO");
					double num19 = UnityEngine.Random.Range(1, 4);
					double num20 = UnityEngine.Random.Range(1, 3);
					num17 = ((num20 != 1) ? (4 + num19) : (4 - num19));
				}
				Debug.Log(Convert.ToString(Convert.ToString(Convert.ToString(Convert.ToString(Convert.ToString("fila_") + j) + " posrnd ") + num17) + " numBuits ") + num16);
				GameObject gameObject7 = null;
				gameObject7 = (GameObject)UnityEngine.Object.Instantiate(finzona);
				gameObject7.transform.name = "finZona";
				double num21 = espaiEntreMalos * numObjsFila + 80;
				Vector3 localScale = gameObject7.transform.localScale;
				localScale.x = (float)num21;
				gameObject7.transform.localScale = localScale;
				double num22 = (double)(-(ampladaTrams / 2)) + separacio + (double)j * separacio + 35;
				Vector3 position2 = gameObject7.transform.position;
				position2.z = (float)num22;
				gameObject7.transform.position = position2;
				int x = 0;
				Vector3 position2b = gameObject7.transform.position;
				position2b.x = x;
				gameObject7.transform.position = position2b;
				GameObject gameObject8 = null;
				gameObject8 = (GameObject)UnityEngine.Object.Instantiate(iniciozona);
				gameObject8.transform.name = "iniciozona";
				double num23 = espaiEntreMalos * numObjsFila + 80;
				Vector3 localScale2 = gameObject8.transform.localScale;
				localScale2.x = (float)num23;
				gameObject8.transform.localScale = localScale2;
				double num24 = (double)(-(ampladaTrams / 2)) + separacio + (double)j * separacio - separacio + 45;
				Vector3 position3 = gameObject8.transform.position;
				position3.z = (float)num24;
				gameObject8.transform.position = position3;
				int x2 = 0;
				Vector3 position3b = gameObject8.transform.position;
				position3b.x = x2;
				gameObject8.transform.position = position3b;
				num15 = num17 + num16;
				if (RuntimeServices.ToBool(ArrBonusPos[j]))
				{
					GameObject gameObject9 = null;
					gameObject9 = (GameObject)UnityEngine.Object.Instantiate(bonus_pb);
					double num25 = (double)(-(ampladaTrams / 2)) + separacio + (double)j * separacio - UnityEngine.Random.Range(0, 90);
					Vector3 position4 = gameObject9.transform.position;
					position4.z = (float)num25;
					gameObject9.transform.position = position4;
					gameObject9.transform.name = "bonus";
					int x3 = UnityEngine.Random.Range(-20, 20);
					Vector3 position4b = gameObject9.transform.position;
					position4b.x = x3;
					gameObject9.transform.position = position4b;
					gameObject9.transform.parent = gameObject5.transform;
				}
				for (int k = 0; k < numObjsFila; k++)
				{
					if (num15 >= numObjsFila)
					{
						double num26 = num15 - numObjsFila;
						array[k] = calculForats(num26, k, num17, num16);
					}
					else
					{
						if (!(k >= num17))
						{
							array[k] = true;
						}
						if (!(k < num17) && !(k >= num15))
						{
							array[k] = false;
						}
						if (!(k < num15))
						{
							array[k] = true;
						}
					}
				}
				for (int l = 0; l < numObjsFila; l++)
				{
					GameObject gameObject10 = null;
					if (RuntimeServices.EqualityOperator(array[l], false) && l != 4)
					{
						gameObject10 = (GameObject)UnityEngine.Object.Instantiate(obstaclesBuits_pb);
						gameObject10.transform.name = "paretBuida";
						Transform transform = null;
						Transform transform2 = null;
						transform2 = gameObject10.transform.FindChild("rotar_col_dreta");
						transform = gameObject10.transform.FindChild("rotar_col_esq");
						double num5 = espaiEntreMalos;
						Vector3 localPosition2 = transform2.transform.localPosition;
						localPosition2.x = (float)num5;
						transform2.transform.localPosition = localPosition2;
						double num6 = 0.0 - espaiEntreMalos;
						Vector3 localPosition4 = transform.transform.localPosition;
						localPosition4.x = (float)num6;
						transform.transform.localPosition = localPosition4;
						double num7 = (double)(-(ampladaTrams / 2)) + separacio + (double)j * separacio + 15;
						Vector3 position5 = gameObject10.transform.position;
						position5.z = (float)num7;
						gameObject10.transform.position = position5;
					}
					else
					{
						double num3 = UnityEngine.Random.Range(1, 30);
						double num4 = Mathf.Round(UnityEngine.Random.Range(0, 4));
						double num8 = Mathf.Round(UnityEngine.Random.Range(0, 4));
						gameObject10 = (GameObject)UnityEngine.Object.Instantiate(obstacles_pb);
						gameObject10.transform.name = "malo";
						Transform transform3 = null;
						transform3 = gameObject10.transform.FindChild("Badplayer");
						GameObject gameObject11 = null;
						gameObject11 = transform3.transform.FindChild("player").gameObject;
						gameObject11.renderer.material.color = (Color)arrayColors[(int)num4];
						Material material = gameObject11.renderer.material;
						object obj = arrayTatoos[(int)num8];
						if (!(obj is Texture))
						{
							obj = RuntimeServices.Coerce(obj, typeof(Texture));
						}
						material.mainTexture = (Texture)obj;
						double num9 = (double)(-(ampladaTrams / 2)) + separacio + (double)j * separacio + num3;
						Vector3 position6 = gameObject10.transform.position;
						position6.z = (float)num9;
						gameObject10.transform.position = position6;
					}
					double num10 = 0.0 - Mathf.Round((float)(numObjsFila / 2)) * espaiEntreMalos + (double)l * espaiEntreMalos;
					Vector3 position7 = gameObject10.transform.position;
					position7.x = (float)num10;
					gameObject10.transform.position = position7;
					float y = -2.2f;
					Vector3 position8 = gameObject10.transform.position;
					position8.y = y;
					gameObject10.transform.position = position8;
					gameObject10.transform.parent = gameObject6.transform;
					gameObject7.transform.parent = gameObject6.transform;
					gameObject8.transform.parent = gameObject6.transform;
					gameObject6.transform.name = Convert.ToString("contMoure_") + j;
					gameObject6.transform.parent = gameObject5.transform;
					gameObject5.transform.name = Convert.ToString("fila_") + j;
					gameObject5.transform.parent = gameObject4.transform;
					gameObject4.transform.parent = gameObject.transform;
				}
			}
			double num27 = (double)i * ampladaTrams;
			Vector3 localPosition9 = gameObject4.transform.localPosition;
			localPosition9.z = (float)num27;
			gameObject4.transform.localPosition = localPosition9;
		}
	}

	public virtual bool calculForats(double espaisEsquerre, double n, double pos, double buits)
	{
		bool result = default(bool);
		double num = numObjsFila - buits;
		double num2 = num + espaisEsquerre;
		if (!(n > espaisEsquerre))
		{
			result = false;
		}
		else if (n > espaisEsquerre && n <= num2)
		{
			result = true;
		}
		else
		{
			result = false;
		}
		return result;
	}

	public virtual void rndBonus()
	{
		arrRnd = new Array();
		ArrBonusPos = new Array();
		Debug.Log(Convert.ToString(" RANDOM BONUS ") + numBonusZona);
		for (int i = 0; i < numBonusZona; i++)
		{
			double num = default(double);
			while (true)
			{
				num = UnityEngine.Random.Range(1, (int)obstaclesXterra);
				if (!comprovaNum(arrRnd, num))
				{
					break;
				}
			}
			arrRnd.push(num);
		}
		Debug.Log(Convert.ToString(" arrRnd ") + arrRnd);
		for (int j = 0; j < obstaclesXterra; j++)
		{
			ArrBonusPos[j] = false;
			for (int k = 0; k < arrRnd.length; k++)
			{
				if (RuntimeServices.EqualityOperator(j, arrRnd[k]))
				{
					ArrBonusPos[RuntimeServices.UnboxInt32(arrRnd[k])] = true;
				}
			}
		}
	}

	public virtual bool comprovaNum(Array a, double obj)
	{
		for (int i = 0; i < a.length; i++)
		{
			if (RuntimeServices.EqualityOperator(a[i], obj))
			{
				return true;
			}
		}
		return false;
	}

	public virtual void Main()
	{
	}
}
