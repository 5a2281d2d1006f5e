/*
 * Declares a ClickSimple subclass that adds no behaviour of its own.
 */
using System;
using UnityEngine;

[Serializable]
public class ClickSimpleEquips : ClickSimple
{
    public ClickSimpleEquips() {
    }
}
