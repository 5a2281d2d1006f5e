/*
 * Scales the menu background PivotFons at Start from the aspect of the camera named cam.
 */
using System;
using UnityEngine;
using Boo.Lang;
using UnityScript.Lang;

[Serializable]
public class ajustosPantalla0 : MonoBehaviour
{
    public GameObject FonsMenu;

    public GameObject RodesObj;

    public GameObject MenuObj;

    public float W_;

    public float H_;

    public UnityEngine.Camera cam;

    public ajustosPantalla0() {
    }

    public virtual void Start()
    {
        MenuObj = GameObject.Find("Controller");
        FonsMenu = GameObject.Find("PivotFons");
        RodesObj = GameObject.Find("PivotRodes");
        cam = GameObject.Find("cam").camera;
        W_ = cam.pixelWidth * (cam.orthographicSize / cam.pixelHeight);
        H_ = cam.orthographicSize;
        // With W_ 8.889 and H_ 5, this gives an x scale of 8.889/5 - 0.2 = 1.578 and a y scale of
        // 5/8.889 + 0.5 = 1.0625.
        float escalaW = W_ / H_ - 0.2f;
        float escalaH = H_ / W_ + 0.5f;
        FonsMenu.transform.localScale = new Vector3(escalaW, escalaH, 0);
    }
}
