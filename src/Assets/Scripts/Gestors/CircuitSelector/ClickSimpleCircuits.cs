using System;
using UnityEngine;

[Serializable]
public class ClickSimpleCircuits : ClickSimplePersos
{
    public ClickSimpleCircuits() {
    }

    public override void OnMouseDown()
    {
        string nom = ((UnityEngine.Object)((Component)this).gameObject).name;
        if (!((circuitSelector)(object)MenuObj.GetComponent(typeof(circuitSelector))).getInfoJugable(nom)) return;
        ((circuitSelector)(object)MenuObj.GetComponent(typeof(circuitSelector))).clickComprover();
        ((circuitSelector)(object)MenuObj.GetComponent(typeof(circuitSelector))).clickGestor(nom);
        clickedBool = true;
        ((Component)this).transform.localScale = new Vector3(1.25f, 1.25f, 1.25f);
    }
}
