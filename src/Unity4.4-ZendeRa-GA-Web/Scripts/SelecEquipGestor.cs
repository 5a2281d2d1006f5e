/*
 * Runs the character-selection screen. On start it marks the game as off-game in MainControl,
 * highlights "perso1" and forwards that name to MainControl's textureSelect. clickSelect resets
 * every button under "persoBts_cont", highlights the clicked one and forwards its name the same
 * way.
 */
using System;
using Boo.Lang.Runtime;
using UnityEngine;
using UnityScript.Lang;

[System.Serializable]
public class SelecEquipGestor : MonoBehaviour
{
    public GameObject MainObj;
    public GameObject persoBts_cont;
    public virtual void Start()
    {
        this.MainObj = GameObject.Find("Main");
        ((MainControl) (((MainControl) (this.MainObj.GetComponent(typeof(MainControl)))))).setOffgame();
        this.persoBts_cont = GameObject.Find("persoBts_cont");
        GameObject g = GameObject.Find("perso1");
        ((ClickSimpleEquips) (((ClickSimpleEquips) (g.GetComponent(typeof(ClickSimpleEquips)))))).changeGraficaTrue();
        // textureSelect is invoked late-bound by name, with the button name as its only argument.
        UnityRuntimeServices.Invoke(((MainControl) (this.MainObj.GetComponent(typeof(MainControl)))), "textureSelect", new System.Object[]{"perso1"}, typeof(UnityEngine.MonoBehaviour));
    }
    /// <summary>
    /// All children are reset first and the chosen one is highlighted afterwards, so if nom is one
    /// of those children its highlight comes after its reset.
    /// </summary>
    public virtual void clickSelect(System.String nom)
    {
        Transform parentTransform = this.persoBts_cont.transform;
        System.Object actual = null;
        System.Collections.IEnumerator fills = UnityRuntimeServices.GetEnumerator(parentTransform);
        while (fills.MoveNext())
        {
            actual = fills.Current;
            if (!(actual is Transform)) actual = RuntimeServices.Coerce(actual, typeof(Transform));
            Transform child = ((Transform) (actual));
            UnityEngine.GameObject go = ((Component) (((Component) (child)).transform)).gameObject;
            UnityRuntimeServices.Update(fills, (System.Object) (child));
            ((ClickSimpleEquips) (((ClickSimpleEquips) (go.GetComponent(typeof(ClickSimpleEquips)))))).resetClick();
        }
        GameObject g = GameObject.Find(nom);
        ((ClickSimpleEquips) (((ClickSimpleEquips) (g.GetComponent(typeof(ClickSimpleEquips)))))).changeGraficaTrue();
        UnityRuntimeServices.Invoke(((MainControl) (this.MainObj.GetComponent(typeof(MainControl)))), "textureSelect", new System.Object[]{nom}, typeof(UnityEngine.MonoBehaviour));
    }
    public virtual void Main()
    {
    }
}
