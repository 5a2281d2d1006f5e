/*
 * Runs the circuit choice screen: it shows three stored times, tracks the chosen circuit number
 * and hands that number to the MenuController on the Controller object. clickGestor takes a
 * pressed object's name, and clickComprover clears the click state of every circuit button under
 * PivotSelected. numCircuit defaults to 1, so continuing without a pick selects circuit 1.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using Boo.Lang;
using UnityScript.Lang;

[Serializable]
public class circuitSelector : MonoBehaviour
{
    public GameObject MenuObj;

    public int numCircuit;

    public GameObject circuitCont;

    public bool circuitJugable;

    public GameObject pantalla4;

    public float W;

    public float H;

    public GameObject cargando_;

    public UnityScript.Lang.Array arrayTimes;

    public tk2dTextMesh text1;

    public tk2dTextMesh text2;

    public tk2dTextMesh text3;

    public circuitSelector() {
    }

    public virtual void Start()
    {
        numCircuit = 1;
        MenuObj = GameObject.Find("Controller");
        circuitCont = GameObject.Find("PivotSelected");
        pantalla4 = GameObject.Find("Pantalla_4");
        cargando_ = GameObject.Find("cargando");
        // GetTemps must return at least three entries, since pintarTimes reads indexes 0 to 2.
        arrayTimes = ((MenuController)(object)MenuObj.GetComponent(typeof(MenuController))).GetTemps();
        pintarTimes();
        UnityEngine.Debug.Log(Boo.Lang.Runtime.RuntimeServices.op_Addition("aaraay bonico Times ", (object)arrayTimes));
    }

    /// <summary>
    /// Each text mesh is found by name and needs Commit after its text changes so tk2d rebuilds the
    /// displayed text.
    /// </summary>
    public virtual void pintarTimes()
    {
        text1 = (tk2dTextMesh)(object)GameObject.Find("TextFase1").GetComponent("tk2dTextMesh");
        text1.text = ((object)arrayTimes[0]).ToString();
        text1.Commit();
        text2 = (tk2dTextMesh)(object)GameObject.Find("TextFase2").GetComponent("tk2dTextMesh");
        text2.text = ((object)arrayTimes[1]).ToString();
        text2.Commit();
        text3 = (tk2dTextMesh)(object)GameObject.Find("TextFase3").GetComponent("tk2dTextMesh");
        text3.text = ((object)arrayTimes[2]).ToString();
        text3.Commit();
    }

    public virtual void clickGestor(string circuitPicked)
    {
        UnityEngine.Debug.Log(Boo.Lang.Runtime.RuntimeServices.op_Addition(Boo.Lang.Runtime.RuntimeServices.op_Addition(Boo.Lang.Runtime.RuntimeServices.op_Addition("menuObj ", (object)MenuObj), " "), circuitPicked));
        string option;
        option = circuitPicked;
        // The names circuit1 to circuit3 only store the number; continuar_pantalla shows the
        // loading graphic and then passes the stored number on. Any other name does nothing. For
        // example, circuit2 followed by continuar_pantalla sends 2.
        if (option == ("circuit1")) numCircuit = 1; else if (option == ("circuit2")) numCircuit = 2; else if (option == ("circuit3")) numCircuit = 3; else if (option == ("atras_pantalla")) ((MenuController)(object)MenuObj.GetComponent(typeof(MenuController))).clickGestor("atras_pantalla"); else if (option == ("continuar_pantalla"))
        {
            ((ajustosCargando)(object)cargando_.GetComponent(typeof(ajustosCargando))).cargandoTrue();
            ((MenuController)(object)MenuObj.GetComponent(typeof(MenuController))).setnumCircuitEscollit(numCircuit);
        }
    }

    public virtual void clickComprover()
    {
        IEnumerator enumerator;
        // Enumerating a Transform yields its direct children, and each child must carry a
        // ClickSimpleCircuits component.
        enumerator = UnityScript.Lang.UnityRuntimeServices.GetEnumerator(((object)circuitCont.transform));
        while (enumerator.MoveNext())
        {
            Transform transform;
            transform = Boo.Lang.Runtime.RuntimeServices.Coerce(enumerator.Current, typeof(Transform)) as Transform;
            GameObject circuit;
            circuit = ((Component)((Component)transform).transform).gameObject;
            UnityScript.Lang.UnityRuntimeServices.Update(enumerator, ((object)transform));
            ((ClickSimpleCircuits)(object)circuit.GetComponent(typeof(ClickSimpleCircuits))).resetClick();
        }
    }

    public virtual bool getInfoJugable(string circuit)
    {
        // Looks up the Controller again, so this works even if called before Start has run.
        MenuObj = GameObject.Find("Controller");
        circuitJugable = ((MenuController)(object)MenuObj.GetComponent(typeof(MenuController))).circuitJugable(circuit);
        return circuitJugable;
    }
}
