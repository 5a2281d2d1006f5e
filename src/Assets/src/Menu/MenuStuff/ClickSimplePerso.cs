/*
 * The click value is the last character of the object's name, read as a number: perso1 gives 1.
 */
using System;
using UnityEngine;

[Serializable]
public class ClickSimplePerso : ClickSimple
{
    public ClickSimplePerso() {
    }

    public override object valorClick()
    {
        string nom = gameObject.name;
        return System.Convert.ToDouble(nom.Substring(nom.Length - 1));
    }
}
