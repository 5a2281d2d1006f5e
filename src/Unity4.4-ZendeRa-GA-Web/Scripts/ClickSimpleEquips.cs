using System;
using UnityEngine;

[Serializable]
public class ClickSimpleEquips : ClickSimple
{
    public ClickSimpleEquips() {
    }

    public virtual void resetClick()
    {
        changeGraficaFalse();
    }
}
