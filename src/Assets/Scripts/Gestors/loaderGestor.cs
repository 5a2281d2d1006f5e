/*
 * Applies the chosen car and character textures to the loading scene models. Start triggers sound
 * and music handling on the MainControl of the object named Main and builds the two texture lists.
 * agafarTextures, which must run after Start, reads the chosen indexes from the MenuController and
 * sets the texture of every direct child of carObj and persoObj.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using Boo.Lang;
using UnityScript.Lang;

[Serializable]
public class loaderGestor : MonoBehaviour
{
    public GameObject cargandoGO;

    public GameObject nyapCam;

    public GameObject MenuObj;

    public Texture cotxe1;

    public Texture cotxe2;

    public Texture cotxe3;

    public Texture cotxe4;

    public int perso;

    public int cotxe;

    public GameObject carObj;

    public GameObject persoObj;

    public UnityScript.Lang.Array ArrTexturesCar;

    public UnityScript.Lang.Array ArrTexturesPers;

    public Texture perso1;

    public Texture perso2;

    public Texture perso3;

    public Texture perso4;

    public loaderGestor() {
    }

    public virtual void Start()
    {
        cargandoGO = GameObject.Find("cargando");
        MenuObj = GameObject.Find("Main");
        ((MainControl)(object)MenuObj.GetComponent(typeof(MainControl))).gestioSound();
        ((MainControl)(object)MenuObj.GetComponent(typeof(MainControl))).gestioMusic();
        // Element order fixes what each index means: index 0 is cotxe1 and index 3 is cotxe4, so
        // the chosen numbers must be 0 to 3; the character list works the same way.
        ArrTexturesCar = new UnityScript.Lang.Array(new object[] { cotxe1, cotxe2, cotxe3, cotxe4 });
        ArrTexturesPers = new UnityScript.Lang.Array(new object[] { perso1, perso2, perso3, perso4 });
    }

    public virtual void agafarTextures()
    {
        carObj = GameObject.Find("carObj");
        persoObj = GameObject.Find("persoObj");
        // MenuObj switches from Main to the Controller object here, replacing the reference set in
        // Start.
        MenuObj = GameObject.Find("Controller");
        cotxe = ((MenuController)(object)MenuObj.GetComponent(typeof(MenuController))).getnumCarEscollit();
        perso = ((MenuController)(object)MenuObj.GetComponent(typeof(MenuController))).getnumPersoEscollit();
        UnityEngine.Debug.Log(Boo.Lang.Runtime.RuntimeServices.op_Addition(Boo.Lang.Runtime.RuntimeServices.op_Addition(Boo.Lang.Runtime.RuntimeServices.op_Addition(" NUM CAR I PERSO ", (object)cotxe), " "), (object)perso));
        IEnumerator enumerator;
        enumerator = UnityScript.Lang.UnityRuntimeServices.GetEnumerator(((object)carObj.transform));
        while (enumerator.MoveNext())
        {
            Transform transform;
            transform = Boo.Lang.Runtime.RuntimeServices.Coerce(enumerator.Current, typeof(Transform)) as Transform;
            Material mat;
            // Each child needs a renderer, and every child gets the same texture from the chosen
            // index; for example, cotxe 2 gives cotxe3.
            mat = ((Component)transform).renderer.material;
            mat.mainTexture = Boo.Lang.Runtime.RuntimeServices.Coerce(ArrTexturesCar[cotxe], typeof(Texture)) as Texture;
            UnityScript.Lang.UnityRuntimeServices.Update(enumerator, ((object)transform));
        }
        IEnumerator enumerator2;
        enumerator2 = UnityScript.Lang.UnityRuntimeServices.GetEnumerator(((object)persoObj.transform));
        while (enumerator2.MoveNext())
        {
            Transform transform;
            transform = Boo.Lang.Runtime.RuntimeServices.Coerce(enumerator2.Current, typeof(Transform)) as Transform;
            Material mat;
            mat = ((Component)transform).renderer.material;
            // The same pass runs for the character: perso 0 gives perso1 on each child of
            // persoObj.
            mat.mainTexture = Boo.Lang.Runtime.RuntimeServices.Coerce(ArrTexturesPers[perso], typeof(Texture)) as Texture;
            UnityScript.Lang.UnityRuntimeServices.Update(enumerator2, ((object)transform));
        }
    }
}
