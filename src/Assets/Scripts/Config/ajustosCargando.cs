/*
 * Sizes the loading background from the screen proportions and shows the loading graphic by
 * enabling the renderer of each direct child of the object named cargando. setMides is called from
 * ajustosPantalla with sizes it derives from the camera.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using Boo.Lang;
using UnityScript.Lang;

[Serializable]
public class ajustosCargando : MonoBehaviour
{
    public float W_;

    public float H_;

    public GameObject FonsPantalla;

    public GameObject cargandoObj;

    public ajustosCargando() {
    }

    public virtual void setMides(float W_, float H_)
    {
        FonsPantalla = GameObject.Find("cargando_fondo");
        // This uses the same formula as the screen scripts: with W_ 8.889 and H_ 5, the x scale is
        // 1.578 and the y scale is 1.0625.
        float escalaW = W_ / H_ - 0.2f;
        float escalaH = H_ / W_ + 0.5f;
        FonsPantalla.transform.localScale = new Vector3(escalaW, escalaH, 0);
    }

    public virtual void cargandoTrue()
    {
        cargandoObj = GameObject.Find("cargando");
        IEnumerator enumerator;
        enumerator = UnityScript.Lang.UnityRuntimeServices.GetEnumerator(((object)cargandoObj.transform));
        while (enumerator.MoveNext())
        {
            Transform transform;
            transform = Boo.Lang.Runtime.RuntimeServices.Coerce(enumerator.Current, typeof(Transform)) as Transform;
            ((Component)((Component)transform).transform).gameObject.renderer.enabled = true;
            UnityScript.Lang.UnityRuntimeServices.Update(enumerator, ((object)transform));
        }
    }
}
