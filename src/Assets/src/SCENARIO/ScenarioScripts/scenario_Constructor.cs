/*
 * Builds the playing field procedurally. Start fixes the layout constants, and creacionismo
 * depends on them, so it must run after Start. creacionismo picks bonus rows, places the end
 * stadium, and then for each ground module lays out rows of nine slots. Each slot holds either a
 * coloured, tattooed opponent or an empty wall piece, and each row gets a start zone and an end
 * zone. The hierarchy is scenario, modulN, fila_j, then contMoure_j holding the row's obstacles
 * and zones, with bonuses placed directly under fila_j; rndBonus and comprovaNum supply the
 * distinct bonus rows through ArrBonusPos.
 */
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

	/// <summary>
	/// Set in the Inspector, not in Start. rndBonus needs it to be at most obstaclesXterra - 1 (8
	/// here), the number of distinct rows it can pick from.
	/// </summary>
	public double numBonusZona;

	public Array arrRnd;

	public Array arrayColors;

	public Array arrayTatoos;

	/// <summary>
	/// Set in the Inspector. Each row gets 1 to maximForatsFila - 1 gaps, because the integer
	/// Random.Range excludes its upper bound.
	/// </summary>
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
		// 1790 / 9 gives about 198.9 world units between consecutive rows of a module.
		separacio = ampladaTrams / obstaclesXterra;
	}

	public virtual void creacionismo()
	{
		// ArrBonusPos must be filled before the row loop reads it.
		rndBonus();
		GameObject scenario = GameObject.Find("scenario");
		GameObject estadi = (GameObject)UnityEngine.Object.Instantiate(finEstadio);
		Vector3 position = estadi.transform.position;
		// With one module the stadium sits at z = 0 + 895 + 99.5 = 994.5, past the far edge of the
		// last module.
		position.z = (float)(ampladaTrams * (numTerres - 1) + ampladaTrams / 2 + 99.5f);
		estadi.transform.position = position;
		estadi.transform.parent = scenario.transform;
		for (int i = 0; i < numTerres; i++)
		{
			GameObject modul = new GameObject();
			modul.transform.name = "modul" + i;
			GameObject terra = (GameObject)UnityEngine.Object.Instantiate(terra_pb);
			terra.transform.name = "terra";
			terra.transform.parent = modul.transform;
			double fiForats = default(double);
			for (int j = 0; j < obstaclesXterra; j++)
			{
				GameObject fila = new GameObject();
				GameObject contMoure = new GameObject();
				double numBuits = UnityEngine.Random.Range(1, (int)maximForatsFila);
				double posRnd = UnityEngine.Random.Range(0, (int)(numObjsFila - 1));
				Array arrObjsFila = new Array();
				// Slot 4 always receives an opponent further down, so a single gap there would
				// leave the row with no opening. The gap is moved 1 to 3 slots left (costat 1) or
				// right, ending in slot 1 to 3 or 5 to 7.
				if (posRnd == 4 && numBuits == 1)
				{
					Debug.Log("ARREGLADOOOOOOOOOOO");
					double desplacament = UnityEngine.Random.Range(1, 4);
					double costat = UnityEngine.Random.Range(1, 3);
					posRnd = ((costat != 1) ? (4 + desplacament) : (4 - desplacament));
				}
				Debug.Log("fila_" + j + " posrnd " + posRnd + " numBuits " + numBuits);
				GameObject finZona = (GameObject)UnityEngine.Object.Instantiate(finzona);
				finZona.transform.name = "finZona";
				Vector3 localScale = finZona.transform.localScale;
				// Both zones span the whole row: 14 * 9 + 80 = 206 units wide.
				localScale.x = (float)(espaiEntreMalos * numObjsFila + 80);
				finZona.transform.localScale = localScale;
				Vector3 position2 = finZona.transform.position;
				// For row 0 the end zone sits at -895 + 198.9 + 35, about -661.1. The start zone's
				// separacio terms cancel, which puts it at -895 + 45 = -850.
				position2.z = (float)(-(ampladaTrams / 2) + separacio + j * separacio + 35);
				finZona.transform.position = position2;
				Vector3 position2b = finZona.transform.position;
				position2b.x = 0;
				finZona.transform.position = position2b;
				GameObject inicioZona = (GameObject)UnityEngine.Object.Instantiate(iniciozona);
				inicioZona.transform.name = "iniciozona";
				Vector3 localScale2 = inicioZona.transform.localScale;
				localScale2.x = (float)(espaiEntreMalos * numObjsFila + 80);
				inicioZona.transform.localScale = localScale2;
				Vector3 position3 = inicioZona.transform.position;
				position3.z = (float)(-(ampladaTrams / 2) + separacio + j * separacio - separacio + 45);
				inicioZona.transform.position = position3;
				Vector3 position3b = inicioZona.transform.position;
				position3b.x = 0;
				inicioZona.transform.position = position3b;
				fiForats = posRnd + numBuits;
				if (RuntimeServices.ToBool(ArrBonusPos[j]))
				{
					GameObject bonus = (GameObject)UnityEngine.Object.Instantiate(bonus_pb);
					Vector3 position4 = bonus.transform.position;
					// The bonus lands 0 to 89 units before the row line and -20 to 19 units
					// across.
					position4.z = (float)(-(ampladaTrams / 2) + separacio + j * separacio - UnityEngine.Random.Range(0, 90));
					bonus.transform.position = position4;
					bonus.transform.name = "bonus";
					Vector3 position4b = bonus.transform.position;
					position4b.x = UnityEngine.Random.Range(-20, 20);
					bonus.transform.position = position4b;
					bonus.transform.parent = fila.transform;
				}
				for (int k = 0; k < numObjsFila; k++)
				{
					// When the gaps would run past the last slot, calculForats decides each slot
					// instead. With posRnd 7 and numBuits 4, fiForats is 11 and slots 0 to 2 and 8
					// come out open.
					if (fiForats >= numObjsFila)
					{
						double espaisEsquerre = fiForats - numObjsFila;
						arrObjsFila[k] = calculForats(espaisEsquerre, k, posRnd, numBuits);
					}
					else
					{
						// Otherwise slots before posRnd are walls, slots posRnd to fiForats - 1
						// are open and the rest are walls. For example, posRnd 2 with 3 gaps marks
						// slots 2 to 4 open.
						if (!(k >= posRnd))
						{
							arrObjsFila[k] = true;
						}
						if (!(k < posRnd) && !(k >= fiForats))
						{
							arrObjsFila[k] = false;
						}
						if (!(k < fiForats))
						{
							arrObjsFila[k] = true;
						}
					}
				}
				for (int l = 0; l < numObjsFila; l++)
				{
					GameObject obstacle = null;
					// Slot 4, the centre at x 0, always gets an opponent even when it is marked
					// open.
					if (RuntimeServices.EqualityOperator(arrObjsFila[l], false) && l != 4)
					{
						obstacle = (GameObject)UnityEngine.Object.Instantiate(obstaclesBuits_pb);
						obstacle.transform.name = "paretBuida";
						Transform colDreta = obstacle.transform.FindChild("rotar_col_dreta");
						Transform colEsq = obstacle.transform.FindChild("rotar_col_esq");
						Vector3 localPosition2 = colDreta.transform.localPosition;
						localPosition2.x = (float)espaiEntreMalos;
						colDreta.transform.localPosition = localPosition2;
						Vector3 localPosition4 = colEsq.transform.localPosition;
						localPosition4.x = (float)(0.0 - espaiEntreMalos);
						colEsq.transform.localPosition = localPosition4;
						Vector3 position5 = obstacle.transform.position;
						position5.z = (float)(-(ampladaTrams / 2) + separacio + j * separacio + 15);
						obstacle.transform.position = position5;
					}
					else
					{
						double desfaseZ = UnityEngine.Random.Range(1, 30);
						// The integer Random.Range yields 0 to 3, valid indices into the four
						// colours and four tattoos. Mathf.Round leaves these whole numbers
						// unchanged.
						double numColor = Mathf.Round(UnityEngine.Random.Range(0, 4));
						double numTatoo = Mathf.Round(UnityEngine.Random.Range(0, 4));
						obstacle = (GameObject)UnityEngine.Object.Instantiate(obstacles_pb);
						obstacle.transform.name = "malo";
						Transform badplayer = obstacle.transform.FindChild("Badplayer");
						GameObject player = badplayer.transform.FindChild("player").gameObject;
						// Reading renderer.material gives this renderer its own copy of the
						// material, so each opponent keeps its own colour and tattoo.
						player.renderer.material.color = (Color)arrayColors[(int)numColor];
						Material material = player.renderer.material;
						object obj = arrayTatoos[(int)numTatoo];
						if (!(obj is Texture))
						{
							obj = RuntimeServices.Coerce(obj, typeof(Texture));
						}
						material.mainTexture = (Texture)obj;
						Vector3 position6 = obstacle.transform.position;
						position6.z = (float)(-(ampladaTrams / 2) + separacio + j * separacio + desfaseZ);
						obstacle.transform.position = position6;
					}
					Vector3 position7 = obstacle.transform.position;
					// Mathf.Round(4.5) rounds to the even 4, so slot x runs from -56 to 56 in
					// steps of 14, with slot 4 at 0.
					position7.x = (float)(0.0 - Mathf.Round((float)(numObjsFila / 2)) * espaiEntreMalos + l * espaiEntreMalos);
					obstacle.transform.position = position7;
					Vector3 position8 = obstacle.transform.position;
					position8.y = -2.2f;
					obstacle.transform.position = position8;
					// Objects are positioned before parenting, and the parent setter keeps world
					// positions. The zone, row and module assignments repeat on every slot with
					// the same result.
					obstacle.transform.parent = contMoure.transform;
					finZona.transform.parent = contMoure.transform;
					inicioZona.transform.parent = contMoure.transform;
					contMoure.transform.name = "contMoure_" + j;
					contMoure.transform.parent = fila.transform;
					fila.transform.name = "fila_" + j;
					fila.transform.parent = modul.transform;
					modul.transform.parent = scenario.transform;
				}
			}
			Vector3 localPosition9 = modul.transform.localPosition;
			// Moving the module last shifts all of its already placed children, so module i starts
			// i * 1790 units along z.
			localPosition9.z = (float)(i * ampladaTrams);
			modul.transform.localPosition = localPosition9;
		}
	}

	/// <summary>
	/// Decides whether slot n of a wrapped row is a wall. Slots up to espaisEsquerre and slots
	/// after parets + espaisEsquerre are open, which with 9 slots leaves exactly buits open slots.
	/// </summary>
	public virtual bool calculForats(double espaisEsquerre, double n, double pos, double buits)
	{
		bool result = default(bool);
		double parets = numObjsFila - buits;
		double fiParets = parets + espaisEsquerre;
		if (!(n > espaisEsquerre))
		{
			result = false;
		}
		else if (n > espaisEsquerre && n <= fiParets)
		{
			result = true;
		}
		else
		{
			result = false;
		}
		return result;
	}

	/// <summary>
	/// Picks numBonusZona distinct rows from 1 to obstaclesXterra - 1, retrying on duplicates, so
	/// row 0 never gets a bonus. It then sets ArrBonusPos to true only for the picked rows, so
	/// picks 3 and 6 mark rows 3 and 6.
	/// </summary>
	public virtual void rndBonus()
	{
		arrRnd = new Array();
		ArrBonusPos = new Array();
		Debug.Log(" RANDOM BONUS " + numBonusZona);
		for (int i = 0; i < numBonusZona; i++)
		{
			double posBonus = default(double);
			while (true)
			{
				posBonus = UnityEngine.Random.Range(1, (int)obstaclesXterra);
				if (!comprovaNum(arrRnd, posBonus))
				{
					break;
				}
			}
			arrRnd.push(posBonus);
		}
		Debug.Log(" arrRnd " + arrRnd);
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

	/// <summary>
	/// Linear membership test that returns true at the first element equal to obj.
	/// </summary>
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
