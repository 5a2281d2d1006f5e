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
        float ___W_;
        ___W_ = default(float);
        float ___H_;
        ___H_ = default(float);
        ___W_ = W_ / H_ - 0.2f;
        ___H_ = H_ / W_ + 0.5f;
        FonsMenu.transform.localScale = new Vector3(___W_, ___H_, (float)0);
    }
}
