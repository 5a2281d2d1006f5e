/*
 * Keeps the circuit game's choices and progress across its screens. clickGestor steps through
 * arrPantallas by the current level's name, and setnumCircuitEscollit stores the chosen circuit
 * and loads circuit_N. Progress lives in PlayerPrefs: circuitsPassats is only ever raised, and
 * each circuit's time is stored under tempsCircuitN.
 */
using System;
using UnityEngine;
using Boo.Lang;
using UnityScript.Lang;

[Serializable]
public class MenuController : MonoBehaviour
{
    public string[] arrPantallas;

    public int numPersoEscollit;

    public int numCarEscollit;

    public int numCircuitEscollit;

    public int numCircuits;

    public int pos;

    public string time;

    public float tempsUltimaPartida;

    public bool noTocado;

    public bool salidoFuera;

    public MenuController() {
        arrPantallas = new string[] { "start", "persoSelector", "cocheSelector", "circuitSelector" };
        numCircuits = 3;
    }

    public virtual void clickGestor(string nom)
    {
        int actual;
        actual = System.Array.IndexOf(arrPantallas, UnityEngine.Application.loadedLevelName);
        // Example: on persoSelector, index 1, continuar loads cocheSelector and atras loads start;
        // any other name does nothing.
        if (nom == ("continuar_pantalla")) UnityEngine.Application.LoadLevel(arrPantallas[actual + 1]); else if (nom == ("atras_pantalla")) UnityEngine.Application.LoadLevel(arrPantallas[actual - 1]);
    }

    public virtual void setnumPersoEscollit(int n)
    {
        numPersoEscollit = n;
    }

    public virtual int getnumPersoEscollit()
    {
        return numPersoEscollit;
    }

    public virtual void setnumCarEscollit(int n)
    {
        numCarEscollit = n;
    }

    public virtual int getnumCarEscollit()
    {
        return numCarEscollit;
    }

    public virtual void setnumCircuitEscollit(int n)
    {
        numCircuitEscollit = n;
        UnityEngine.Application.LoadLevel(Boo.Lang.Runtime.RuntimeServices.op_Addition("circuit_", n));
    }

    public virtual int getcircuitEscollit()
    {
        return numCircuitEscollit;
    }

    public virtual bool circuitJugable(string circuit)
    {
        // The name must be circuit followed by digits. Example: circuit3 with circuitsPassats 1
        // gives 2 <= 1, which is false. A missing key reads as 0, so then only circuit1 is
        // playable.
        return System.Convert.ToInt32(circuit.Substring("circuit".Length)) - 1 <= PlayerPrefs.GetInt("circuitsPassats");
    }

    public virtual void sendCookies(int circuitsPassats, string temps, int circuit)
    {
        if (circuitsPassats > PlayerPrefs.GetInt("circuitsPassats")) PlayerPrefs.SetInt("circuitsPassats", circuitsPassats);
        // The time is stored even when the progress is not raised.
        PlayerPrefs.SetString(Boo.Lang.Runtime.RuntimeServices.op_Addition("tempsCircuit", (object)circuit), temps);
    }

    public virtual UnityScript.Lang.Array GetTemps()
    {
        UnityScript.Lang.Array temps;
        temps = new UnityScript.Lang.Array();
        int i;
        // One string per circuit from 1 to numCircuits; a circuit never saved gives PlayerPrefs'
        // default string.
        for (i = 1; i <= numCircuits; i++) temps.push(PlayerPrefs.GetString(Boo.Lang.Runtime.RuntimeServices.op_Addition("tempsCircuit", i)));
        return temps;
    }

    public virtual int getPos()
    {
        return pos;
    }

    public virtual string getTime()
    {
        return time;
    }

    public virtual float getTempsUltimaPartida()
    {
        return tempsUltimaPartida;
    }

    public virtual bool getNoTocado()
    {
        return noTocado;
    }

    public virtual bool getSalidoFuera()
    {
        return salidoFuera;
    }
}
