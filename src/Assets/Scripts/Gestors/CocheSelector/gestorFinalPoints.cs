/*
 * Fills the final score panel: puntuarTime stores the star count, the win flag and a second count.
 * It then writes the padded numbers into two text meshes and picks a sprite by the win flag. Each
 * step reads the fields that puntuarTime set, so they must be assigned first.
 */
using System;
using UnityEngine;
using Boo.Lang;
using UnityScript.Lang;

[Serializable]
public class gestorFinalPoints : MonoBehaviour
{
    public GameObject starObj;

    public tk2dTextMesh textPoints;

    public tk2dTextMesh textStars;

    public tk2dSprite spriteWinOno;

    public int estrellesGuanyades;

    public bool winokease;

    public int anysCorreguts;

    public gestorFinalPoints() {
    }

    public virtual void Start()
    {
    }

    public virtual void puntuarTime(bool ganadol, int stars, int anys)
    {
        estrellesGuanyades = stars;
        winokease = ganadol;
        anysCorreguts = anys;
        MakeStars();
        gestorWinText();
        gestorWin();
    }

    public virtual void MakeStars()
    {
        string char1Times10;
        char1Times10 = Boo.Lang.Runtime.RuntimeServices.op_Addition("00", (object)estrellesGuanyades);
        // Pads to three digits: 5 gives 005 and 42 gives 042, while 1000 or more matches no range
        // and keeps the 00 prefix, giving 001000.
        if (estrellesGuanyades > 9 && estrellesGuanyades < 100) char1Times10 = Boo.Lang.Runtime.RuntimeServices.op_Addition("0", (object)estrellesGuanyades);
        if (estrellesGuanyades > 99 && estrellesGuanyades < 1000) char1Times10 = System.Convert.ToString(estrellesGuanyades);
        textStars = (tk2dTextMesh)(object)GameObject.Find("TextEstrellesFin").GetComponent("tk2dTextMesh");
        textStars.text = System.Convert.ToString(char1Times10);
        textStars.Commit();
    }

    public virtual void gestorWinText()
    {
        string char1times;
        // Caps the count at 1200 so it fits the four-digit padding below: 7 gives 0007, 123 gives
        // 0123 and 1500 gives 1200.
        if (anysCorreguts > 1200) anysCorreguts = 1200;
        char1times = Boo.Lang.Runtime.RuntimeServices.op_Addition("000", (object)anysCorreguts);
        if (anysCorreguts > 9 && anysCorreguts < 100) char1times = Boo.Lang.Runtime.RuntimeServices.op_Addition("00", (object)anysCorreguts);
        if (anysCorreguts > 99 && anysCorreguts < 1000) char1times = Boo.Lang.Runtime.RuntimeServices.op_Addition("0", (object)anysCorreguts);
        if (anysCorreguts > 999 && anysCorreguts < 10000) char1times = System.Convert.ToString(anysCorreguts);
        textPoints = (tk2dTextMesh)(object)GameObject.Find("TextFinal").GetComponent("tk2dTextMesh");
        textPoints.text = System.Convert.ToString(char1times);
        textPoints.Commit();
    }

    public virtual void gestorWin()
    {
        string spriteNombre;
        spriteNombre = null;
        // The win flag selects the name bienvenido, otherwise gameover, and the name is looked up
        // in the sprite's collection.
        if (winokease) spriteNombre = "bienvenido"; else spriteNombre = "gameover";
        spriteWinOno = (tk2dSprite)(object)GameObject.Find("gestorWin").GetComponent("tk2dSprite");
        spriteWinOno.spriteId = spriteWinOno.GetSpriteIdByName(spriteNombre);
    }

    public virtual void reiniciarCartelaFin()
    {
    }
}
