/*
 * Makes a ClickSimplePerso ignore clicks and resets once changeToInactiu has run, which also shows
 * the sprite named by spriteInactiuNombre; nothing in this class clears inactiu.
 */
using System;
using UnityEngine;

[Serializable]
public class ClickSimplePants : ClickSimplePerso
{
    public string spriteInactiuNombre;

    public bool inactiu;

    public ClickSimplePants() {
    }

    public override void OnMouseDown()
    {
        if (!inactiu) base.OnMouseDown();
    }

    public override void resetClick()
    {
        if (!inactiu) base.resetClick();
    }

    public virtual void changeToInactiu()
    {
        inactiu = true;
        sprite.spriteId = sprite.GetSpriteIdByName(spriteInactiuNombre);
    }
}
