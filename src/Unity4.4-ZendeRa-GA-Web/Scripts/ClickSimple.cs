using System;
using UnityEngine;

[Serializable]
public class ClickSimple : ClickSimplePersoBt
{
    public string nomFuncio;

    public ClickSimple() {
    }

    // The rollover sprite of ClickSimplePersoBt, then the click to the handler set in the inspector.
    public override void OnMouseDown()
    {
        // clicable is cleared during the base call and then restored, so whether the message goes
        // out depends only on its value before the click.
        bool clicableAbans = clicable;
        clicable = false;
        base.OnMouseDown();
        clicable = clicableAbans;
        if (clicable) MenuObj.SendMessage(nomFuncio, valorClick());
    }

    public virtual object valorClick()
    {
        return gameObject.name;
    }

    public virtual void resetClick()
    {
        changeGraficaFalse();
    }
}
