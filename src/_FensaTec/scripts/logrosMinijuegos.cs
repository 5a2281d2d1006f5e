/*
 * Reports achievement unlocks to MiniJuegos. Start registers this GameObject with a game key, and
 * each public method sends one fixed unlock_ stat with the value 1.
 */
using System;
using Boo.Lang;
using UnityEngine;
using UnityScript.Lang;

[Serializable]
public class logrosMinijuegos : MonoBehaviour
{
	public virtual void Start()
	{
		MiniJuegos.Inicializa(gameObject, "YOUR_MINIJUEGOS_GAME_KEY");
	}

	public virtual void liderNato()
	{
		// The methods differ only in the stat name, and none checks whether that unlock was
		// already sent.
		MiniJuegos.Stat("unlock_lider_nato", 1);
	}

	public virtual void fueraPistas()
	{
		MiniJuegos.Stat("unlock_fuera_de_pista", 1);
	}

	public virtual void deCompras()
	{
		MiniJuegos.Stat("unlock_de_compras", 1);
	}

	public virtual void pinchazo()
	{
		MiniJuegos.Stat("unlock_pinchazo", 1);
	}

	public virtual void acelerando()
	{
		MiniJuegos.Stat("unlock_acelerando", 1);
	}

	public virtual void trayectoriaPerfecta()
	{
		MiniJuegos.Stat("unlock_la_trayectoria_perfecta", 1);
	}

	public virtual void visionNocturna()
	{
		MiniJuegos.Stat("unlock_vision_nocturna", 1);
	}

	public virtual void gasAFondo()
	{
		MiniJuegos.Stat("unlock_gas_a_fondo", 1);
	}

	public virtual void rebufo()
	{
		MiniJuegos.Stat("unlock_a_rebufo", 1);
	}

	public virtual void flechado()
	{
		MiniJuegos.Stat("unlock_flechado", 1);
	}

	public virtual void remontada()
	{
		MiniJuegos.Stat("unlock_remontada", 1);
	}

	public virtual void tomaHawk()
	{
		MiniJuegos.Stat("unlock_tomahawk", 1);
	}

	public virtual void superSonico()
	{
		MiniJuegos.Stat("unlock_supersonico", 1);
	}

	public virtual void victoriaEterna()
	{
		MiniJuegos.Stat("unlock_victoria_eterna", 1);
	}

	public virtual void Main()
	{
	}
}
