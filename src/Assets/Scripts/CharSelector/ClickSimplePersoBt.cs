/*
 * Drives a clickable tk2d sprite button that toggles between a clicked and an unclicked look and
 * reports clicks to a persoSelector found by name. rollsBool gates every sprite swap in the mouse
 * handlers, and clicable gates the forwarding of clicks. Start must run first, since it resolves
 * MenuObj and the sprite that the other methods use.
 */
using System;
using UnityEngine;
using Boo.Lang;
using UnityScript.Lang;

[Serializable]
public class ClickSimplePersoBt : MonoBehaviour
{
    public GameObject MenuObj;

    public string nomParent;

    public string spriteOverNombre;

    public string spriteOutNombre;

    public string spriteClickedNombre;

    public string spriteOutClickedNombre;

    public bool rollsBool;

    public bool clicable;

    public bool clickedBool;

    public tk2dSprite sprite;

    public GameObject clickSound;

    public ClickSimplePersoBt() {
    }

    public virtual void Start()
    {
        MenuObj = GameObject.Find(nomParent);
        clicable = true;
        sprite = (tk2dSprite)(object)((Component)this).GetComponent("tk2dSprite");
        if (rollsBool) if (clickedBool) sprite.spriteId = sprite.GetSpriteIdByName(spriteClickedNombre); else sprite.spriteId = sprite.GetSpriteIdByName(spriteOutNombre);
    }

    public virtual void OnMouseDown()
    {
        // The else pairs with the inner if, so with rollsBool on, each press flips clickedBool: a
        // clicked button goes to the out sprite and an unclicked one goes to the clicked-out
        // sprite.
        if (rollsBool) if (clickedBool)
        {
            sprite.spriteId = sprite.GetSpriteIdByName(spriteOutNombre);
            clickedBool = false;
        }
        else
        {
            clickedBool = true;
            sprite.spriteId = sprite.GetSpriteIdByName(spriteOutClickedNombre);
        }
        // Only clicable stops forwarding, and it applies even when rollsBool is off; the selector
        // receives this object's name.
        if (clicable) ((persoSelector)(object)MenuObj.GetComponent(typeof(persoSelector))).clickGestor(((UnityEngine.Object)((Component)this).gameObject).name);
    }

    public virtual void OnMouseEnter()
    {
        if (rollsBool) if (clickedBool) sprite.spriteId = sprite.GetSpriteIdByName(spriteClickedNombre); else sprite.spriteId = sprite.GetSpriteIdByName(spriteOverNombre);
    }

    public virtual void OnMouseExit()
    {
        if (rollsBool) if (clickedBool) sprite.spriteId = sprite.GetSpriteIdByName(spriteOutClickedNombre); else sprite.spriteId = sprite.GetSpriteIdByName(spriteOutNombre);
    }

    /// <summary>
    /// Keeps the current sprite and clickedBool as they are.
    /// </summary>
    public virtual void deactivateButt()
    {
        rollsBool = false;
        clicable = false;
    }

    public virtual void activateButt()
    {
        rollsBool = true;
        clicable = true;
    }

    /// <summary>
    /// These ignore rollsBool, so outside code can set the look and state even on a deactivated
    /// button.
    /// </summary>
    public virtual void changeGraficaFalse()
    {
        sprite.spriteId = sprite.GetSpriteIdByName(spriteOutNombre);
        clickedBool = false;
    }

    public virtual void changeGraficaTrue()
    {
        sprite.spriteId = sprite.GetSpriteIdByName(spriteOutClickedNombre);
        clickedBool = true;
    }
}
