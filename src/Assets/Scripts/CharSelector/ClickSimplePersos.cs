/*
 * Marks a character choice by scale: hovering or selecting enlarges the object to 1.25, and a
 * selected object stays enlarged until resetClick. Clicks are passed to the persoSelector on the
 * object named by nomParent.
 */
using System;
using UnityEngine;
using Boo.Lang;
using UnityScript.Lang;

[Serializable]
public class ClickSimplePersos : MonoBehaviour
{
    public GameObject MenuObj;

    public string nomParent;

    public bool clickedBool;

    public GameObject clickSound;

    public ClickSimplePersos() {
    }

    public virtual void Start()
    {
        MenuObj = GameObject.Find(nomParent);
        clickedBool = false;
        UnityEngine.Debug.Log(Boo.Lang.Runtime.RuntimeServices.op_Addition("this.transform.name ", ((UnityEngine.Object)((Component)this).transform).name));
        // The object named perso1 starts selected but keeps its scale, so it ignores hover until
        // it is clicked or reset.
        if (((UnityEngine.Object)((Component)this).transform).name == "perso1") clickedBool = true;
    }

    public virtual void OnMouseDown()
    {
        ((persoSelector)(object)MenuObj.GetComponent(typeof(persoSelector))).clickComprover();
        ((persoSelector)(object)MenuObj.GetComponent(typeof(persoSelector))).clickGestor(((UnityEngine.Object)((Component)this).gameObject).name);
        // This is set after both selector calls, so the object ends clicked at scale 1.25 whatever
        // those calls changed.
        clickedBool = true;
        ((Component)this).transform.localScale = new Vector3(1.25f, 1.25f, 1.25f);
    }

    public virtual void OnMouseEnter()
    {
        if (clickedBool) return;
        ((Component)this).transform.localScale = new Vector3(1.25f, 1.25f, 1.25f);
    }

    public virtual void OnMouseExit()
    {
        if (clickedBool) return;
        ((Component)this).transform.localScale = new Vector3(1f, 1f, 1f);
    }

    public virtual bool getClicked()
    {
        return clickedBool;
    }

    public virtual void resetClick()
    {
        clickedBool = false;
        ((Component)this).transform.localScale = new Vector3(1f, 1f, 1f);
    }
}
