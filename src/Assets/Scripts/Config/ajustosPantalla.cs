/*
 * Scales the background named Fons from the camera's aspect and exposes the computed width and
 * height. On the object named Pantalla_4 it reads the cam4 camera and also passes its sizes to the
 * loading screen's setMides.
 */
using System;
using UnityEngine;
using Boo.Lang;
using UnityScript.Lang;

[Serializable]
public class ajustosPantalla : MonoBehaviour
{
    public float W_;

    public float H_;

    public GameObject FonsPantalla;

    public GameObject MenuObj;

    public UnityEngine.Camera cam;

    public GameObject cargando_;

    public ajustosPantalla() {
    }

    public virtual void Start()
    {
        MenuObj = GameObject.Find("Controller");
        if (((UnityEngine.Object)((Component)this).transform).name == "Pantalla_4") cam = GameObject.Find("cam4").camera; else cam = GameObject.Find("cam").camera;
        // Computes the orthographic half-width as pixelWidth times half-height per pixel: 1280 by
        // 720 pixels at size 5 gives W_ 8.889 and H_ 5.
        W_ = cam.pixelWidth * (cam.orthographicSize / cam.pixelHeight);
        H_ = cam.orthographicSize;
        FonsPantalla = GameObject.Find("Fons");
        float escalaW = W_ / H_ - 0.2f;
        float escalaH = H_ / W_ + 0.5f;
        FonsPantalla.transform.localScale = new Vector3(escalaW, escalaH, 0);
        if (((UnityEngine.Object)((Component)this).transform).name == "Pantalla_4")
        {
            cargando_ = GameObject.Find("cargando");
            ((ajustosCargando)(object)cargando_.GetComponent(typeof(ajustosCargando))).setMides(W_, H_);
        }
    }

    public virtual float getWidth()
    {
        return W_;
    }

    public virtual float getHeight()
    {
        return H_;
    }
}
