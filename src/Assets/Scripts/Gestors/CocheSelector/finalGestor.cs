/*
 * Builds the race result screen from data kept by the MenuController: it shows the position and
 * time, reveals a result sign, reports unlocked stats through MiniJuegos.Stat and passes progress
 * to sendCookies. A win on circuit 1 or 2 leaves the continue button named continuar. A loss, or a
 * win on circuit 3, renames the button carrera and relabels it as a repeat. clickGestor then loads
 * the menu scene or hands the current or next circuit number back to the MenuController.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using Boo.Lang;
using UnityScript.Lang;

[Serializable]
public class finalGestor : MonoBehaviour
{
    public GameObject MenuObj;

    public int position;

    public string Timetxt;

    public int circuitNum;

    public tk2dTextMesh TextPosition;

    public tk2dTextMesh TextTime;

    public tk2dTextMesh TextButton;

    public GameObject bt;

    public GameObject buttonSeguir;

    public GameObject cartelas;

    public UnityScript.Lang.Array ArrayPassats;

    public int numCircuits;

    public int circuitsPassats;

    public GameObject cargando_;

    public float tepmsLastPartida;

    public bool sortitFora;

    public bool noTocadoNadie;
    public finalGestor() {
        numCircuits = 3;
    }

    public virtual void Start()
    {
        // With numCircuits at 3, this gives indexes 0 to 2 set to false; setDades marks a circuit
        // true only on a first place.
        ArrayPassats = new UnityScript.Lang.Array();
        int inici;
        for (inici = 0; inici < numCircuits; inici++) ArrayPassats[inici] = (object)false;
        MenuObj = GameObject.Find("Controller");
        cartelas = GameObject.Find("cartelas");
        cargando_ = GameObject.Find("cargando");
        bt = GameObject.Find("bt");
        buttonSeguir = GameObject.Find("continuar");
        IEnumerator enumerator;
        enumerator = UnityScript.Lang.UnityRuntimeServices.GetEnumerator(((object)cartelas.transform));
        // Hides every direct child of cartelas before setDades enables result objects by name.
        while (enumerator.MoveNext())
        {
            Transform transform;
            transform = Boo.Lang.Runtime.RuntimeServices.Coerce(enumerator.Current, typeof(Transform)) as Transform;
            ((Component)((Component)transform).transform).gameObject.renderer.enabled = false;
            UnityScript.Lang.UnityRuntimeServices.Update(enumerator, ((object)transform));
        }
        // All result data must be fetched before setDades runs, because setDades reads these
        // fields rather than its pos and Times parameters.
        tepmsLastPartida = ((MenuController)(object)MenuObj.GetComponent(typeof(MenuController))).getTempsUltimaPartida();
        position = ((MenuController)(object)MenuObj.GetComponent(typeof(MenuController))).getPos();
        Timetxt = ((MenuController)(object)MenuObj.GetComponent(typeof(MenuController))).getTime();
        circuitNum = ((MenuController)(object)MenuObj.GetComponent(typeof(MenuController))).getcircuitEscollit();
        noTocadoNadie = ((MenuController)(object)MenuObj.GetComponent(typeof(MenuController))).getNoTocado();
        sortitFora = ((MenuController)(object)MenuObj.GetComponent(typeof(MenuController))).getSalidoFuera();
        setDades(position, Timetxt, circuitNum);
        // setDades has already read the fetched value, so this only changes what the field holds
        // afterwards.
        noTocadoNadie = true;
        // The position checks are exact: 6 and 2 each report their own stat key, and other
        // positions report neither.
        if (position == 6)
        {
            MiniJuegos.Stat("unlock_podria_ser_peor", 1);
            UnityEngine.Debug.Log(Boo.Lang.Runtime.RuntimeServices.op_Addition(" podría_ser_peor ", (object)position));
        }
        if (position == 2)
        {
            MiniJuegos.Stat("unlock_por_los_pelos", 1);
            UnityEngine.Debug.Log(Boo.Lang.Runtime.RuntimeServices.op_Addition(" por_los_pelos ", (object)position));
        }
    }

    public virtual void setDades(int pos, string Times, int circuit)
    {
        // This runs for any position: a last race time of 240 or more reports this stat.
        if (!(tepmsLastPartida < 240))
        {
            MiniJuegos.Stat("unlock_dominguero", 1);
            UnityEngine.Debug.Log(Boo.Lang.Runtime.RuntimeServices.op_Addition(" Dominguero ", (object)tepmsLastPartida));
        }
        // Uses the position field, not pos; when called from Start, both hold the same value.
        if (position == 1)
        {
            if (noTocadoNadie)
            {
                MiniJuegos.Stat("unlock_intocable", 1);
                UnityEngine.Debug.Log(" intocable ");
            }
            if (!sortitFora)
            {
                MiniJuegos.Stat("unlock_pegado_al_asfalto", 1);
                UnityEngine.Debug.Log(" Pegado_asfalto ");
            }
            // Each circuit has a strict time limit: on circuit 1, a time of 135.9 reports the
            // record stat and 136 does not.
            if (circuit == 1)
            {
                if (!(tepmsLastPartida >= 136))
                {
                    MiniJuegos.Stat("unlock_clasificatoria_record", 1);
                    UnityEngine.Debug.Log(Boo.Lang.Runtime.RuntimeServices.op_Addition(" Clasificatoria_Record ", (object)tepmsLastPartida));
                }
                MiniJuegos.Stat("unlock_buen_comienzo", 1);
                GameObject.Find("enhorabuena").renderer.enabled = true;
                ArrayPassats[0] = (object)true;
                // circuitsPassats only changes for circuits 1 to 3; for any other number it keeps
                // its earlier value, which is 0 on a fresh object.
                circuitsPassats = 1;
            }
            if (circuit == 2)
            {
                if (!(tepmsLastPartida >= 129))
                {
                    MiniJuegos.Stat("unlock_semifinalista_mas_veloz", 1);
                    UnityEngine.Debug.Log(Boo.Lang.Runtime.RuntimeServices.op_Addition(" semifinalista_veloz ", (object)tepmsLastPartida));
                }
                MiniJuegos.Stat("unlock_camino_al_exito", 1);
                ArrayPassats[1] = (object)true;
                GameObject.Find("bien").renderer.enabled = true;
                circuitsPassats = 2;
            }
            if (circuit == 3)
            {
                if (!(tepmsLastPartida >= 139))
                {
                    MiniJuegos.Stat("unlock_campeon_campeones", 1);
                    UnityEngine.Debug.Log(Boo.Lang.Runtime.RuntimeServices.op_Addition(" Campeon_campeones ", (object)tepmsLastPartida));
                }
                MiniJuegos.Stat("unlock_alto_del_podio", 1);
                ArrayPassats[2] = (object)true;
                ((UnityEngine.Object)buttonSeguir).name = "carrera";
                TextButton = (tk2dTextMesh)(object)GameObject.Find("TextBt").GetComponent("tk2dTextMesh");
                TextButton.text = "REPETIR CARRERA";
                TextButton.Commit();
                circuitsPassats = 3;
                int x;
                x = -883;
                Vector3 posBt;
                posBt = bt.transform.localPosition;
                // Moves the button to x -883 in its parent's space; the loss branch uses the same
                // position.
                posBt.x = x;
                bt.transform.localPosition = posBt;
                GameObject.Find("ganado").renderer.enabled = true;
            }
            ((MenuController)(object)MenuObj.GetComponent(typeof(MenuController))).sendCookies(circuitsPassats, Timetxt, circuit);
        }
        else
        {
            // Any position other than 1 takes this branch: the button becomes a repeat and the
            // lento sign is shown.
            TextButton = (tk2dTextMesh)(object)GameObject.Find("TextBt").GetComponent("tk2dTextMesh");
            TextButton.text = "REPETIR CARRERA";
            ((UnityEngine.Object)buttonSeguir).name = "carrera";
            TextButton.Commit();
            GameObject.Find("lento").renderer.enabled = true;
            int y;
            y = -883;
            Vector3 posBt;
            posBt = bt.transform.localPosition;
            posBt.x = y;
            bt.transform.localPosition = posBt;
        }
        TextPosition = (tk2dTextMesh)(object)GameObject.Find("TextPosition").GetComponent("tk2dTextMesh");
        TextPosition.text = System.Convert.ToString(position);
        TextPosition.Commit();
        // The TextPosition variable is reused for the time mesh, so afterwards it refers to that
        // mesh and the TextTime field stays unset.
        TextPosition = (tk2dTextMesh)(object)GameObject.Find("TextTime").GetComponent("tk2dTextMesh");
        TextPosition.text = Timetxt.ToString();
        TextPosition.Commit();
        ((MenuController)(object)MenuObj.GetComponent(typeof(MenuController))).sendCookies(circuit, Timetxt, circuit);
    }

    /// <summary>
    /// Entries are true only for circuits won in this object's setDades; the others stay false.
    /// </summary>
    public virtual UnityScript.Lang.Array circuitPassats()
    {
        return ArrayPassats;
    }

    public virtual void clickGestor(string nom)
    {
        UnityEngine.Debug.Log(Boo.Lang.Runtime.RuntimeServices.op_Addition("nom ", nom));
        string target;
        target = null;
        string option;
        option = nom;
        // menu loads the start scene directly. carrera and continuar show the loading graphic and
        // give a circuit number to the MenuController, and target is only built as a string.
        // Unknown names only log. For example, continuar with circuitNum 2 sends 3.
        if (option == ("menu"))
        {
            target = "start";
            UnityEngine.Application.LoadLevel(target);
        }
        else if (option == ("carrera"))
        {
            ((ajustosCargando)(object)cargando_.GetComponent(typeof(ajustosCargando))).cargandoTrue();
            target = Boo.Lang.Runtime.RuntimeServices.op_Addition("circuit_", (object)circuitNum);
            ((MenuController)(object)MenuObj.GetComponent(typeof(MenuController))).setnumCircuitEscollit(circuitNum);
        }
        else if (option == ("continuar"))
        {
            ((ajustosCargando)(object)cargando_.GetComponent(typeof(ajustosCargando))).cargandoTrue();
            // Incremented before use, so continuing goes to the next circuit; this also changes
            // circuitNum for later clicks.
            circuitNum++;
            target = Boo.Lang.Runtime.RuntimeServices.op_Addition("circuit_", (object)circuitNum);
            ((MenuController)(object)MenuObj.GetComponent(typeof(MenuController))).setnumCircuitEscollit(circuitNum);
        }
        UnityEngine.Debug.Log(Boo.Lang.Runtime.RuntimeServices.op_Addition("circuit_", (object)circuitNum));
    }
}
