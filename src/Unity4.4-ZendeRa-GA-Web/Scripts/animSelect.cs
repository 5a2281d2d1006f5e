/*
 * Plays a repeating showcase animation on a selection model. Update counts frames, and every
 * FrameRates (250) frames it cross-fades to "choque" and queues "correr" after it.
 */
using System;
using UnityScript.Lang;
using UnityEngine;

[System.Serializable]
public class animSelect : MonoBehaviour
{
    public System.String frame1;
    public System.String frame2;
    public System.Double countr;
    public System.Double framePos;
    public System.Double FrameRates;
    public System.Boolean ballant;
    public UnityScript.Lang.Array ArrAnims;
    public virtual void Start()
    {
        this.frame1 = "choque";
        this.frame2 = "Celebration";
        this.ArrAnims = new UnityScript.Lang.Array(new System.Object[]{(System.Object)(this.frame1), (System.Object)(this.frame2)});
        // Counted in Update calls, i.e. frames, so the real interval depends on the frame rate.
        this.FrameRates = 250;
        this.countr = 0;
        this.framePos = 1;
        Debug.Log("START ROTANDO PERSONAJE ");
    }
    public virtual void Update()
    {
        (countr)++;
        // framePos starts at 1, is set to 0 inside the branch and then incremented back to 1, so
        // the cross-fade runs on every 250-frame cycle while countr restarts from 0.
        if ((System.Double) (countr) == (System.Double) (this.FrameRates)) 
        {
            if ((System.Double) (this.framePos) == (1)) 
            {
                this.framePos = 0;
                ((Component) (this)).gameObject.animation.CrossFade("choque");
                ((Component) (this)).gameObject.animation.CrossFadeQueued("correr");
            }
            this.countr = 0;
            (framePos)++;
        }
    }
    public virtual void Main()
    {
    }
}
