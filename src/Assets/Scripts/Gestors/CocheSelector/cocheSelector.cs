/*
 * Handles the car choice screen: car1 to car4 select texture indexes 0 to 3, the back and continue
 * names are passed to the MenuController, and the car model is retextured after every call.
 */
using System;
using UnityEngine;
using Boo.Lang;
using UnityScript.Lang;

[Serializable]
public class cocheSelector : MonoBehaviour
{
    public GameObject carObj;

    public string CarTexture;

    public UnityScript.Lang.Array ArrTextures;

    public GameObject MenuObj;

    public int numCar;

    public Texture cotxe1;

    public Texture cotxe2;

    public Texture cotxe3;

    public Texture cotxe4;

    public cocheSelector() {
    }

    public virtual void Start()
    {
        ArrTextures = new UnityScript.Lang.Array(new object[] { cotxe1, cotxe2, cotxe3, cotxe4 });
        carObj = GameObject.Find("car");
        // Index 0 matches car1, which is the default when the player continues without picking.
        numCar = 0;
        MenuObj = GameObject.Find("Controller");
    }

    public virtual void clickGestor(string cotxePicked)
    {
        string option;
        option = cotxePicked;
        // On continuar_pantalla the MenuController gets the click before the car number.
        if (option == ("car1")) numCar = 0; else if (option == ("car2")) numCar = 1; else if (option == ("car3")) numCar = 2; else if (option == ("car4")) numCar = 3; else if (option == ("atras_pantalla")) ((MenuController)(object)MenuObj.GetComponent(typeof(MenuController))).clickGestor("atras_pantalla"); else if (option == ("continuar_pantalla"))
        {
            ((MenuController)(object)MenuObj.GetComponent(typeof(MenuController))).clickGestor("continuar_pantalla");
            ((MenuController)(object)MenuObj.GetComponent(typeof(MenuController))).setnumCarEscollit(numCar);
        }
        // This runs for every name, including unknown ones, which simply reapply the current
        // texture. For example, car3 sets numCar to 2 and applies cotxe3.
        Material mat;
        mat = carObj.renderer.material;
        mat.mainTexture = Boo.Lang.Runtime.RuntimeServices.Coerce(ArrTextures[numCar], typeof(Texture)) as Texture;
    }
}
