/*
 * Circuit button. On a click, it asks circuitSelector whether the circuit named like this object
 * is playable; only if so does it have circuitSelector check and handle the click, then marks
 * itself clicked and scales itself to 1.25.
 */
using System;
using UnityEngine;

[Serializable]
public class ClickSimpleCircuits : ClickSimplePersos
{
    public ClickSimpleCircuits() {
    }

    public override void OnMouseDown()
    {
        string nom = gameObject.name;
        if (!((circuitSelector)MenuObj.GetComponent(typeof(circuitSelector))).getInfoJugable(nom)) return;
        ((circuitSelector)MenuObj.GetComponent(typeof(circuitSelector))).clickComprover();
        ((circuitSelector)MenuObj.GetComponent(typeof(circuitSelector))).clickGestor(nom);
        clickedBool = true;
        transform.localScale = new Vector3(1.25f, 1.25f, 1.25f);
    }
}
