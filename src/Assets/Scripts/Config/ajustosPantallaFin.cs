/*
 * At Start, scales the background named Fons from the cam4 camera, using the same width and height
 * formulas as ajustosPantalla.
 */
using System;
using UnityEngine;
using Boo.Lang;
using UnityScript.Lang;

[Serializable]
public class ajustosPantallaFin : MonoBehaviour
{
    public float W_;

    public float H_;

    public GameObject FonsPantalla;

    public GameObject MenuObj;

    public UnityEngine.Camera cam;

    public ajustosPantallaFin() {
    }

    public virtual void Start()
    {
        MenuObj = GameObject.Find("Controller");
        cam = GameObject.Find("cam4").camera;
        // This gives the half-width in world units; H_ is the half-height.
        W_ = cam.pixelWidth * (cam.orthographicSize / cam.pixelHeight);
        H_ = cam.orthographicSize;
        FonsPantalla = GameObject.Find("Fons");
        float escalaW = W_ / H_ - 0.2f;
        float escalaH = H_ / W_ + 0.5f;
        FonsPantalla.transform.localScale = new Vector3(escalaW, escalaH, 0);
    }
}
