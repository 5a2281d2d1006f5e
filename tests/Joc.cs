using System;
using System.IO;
using System.Linq;
using UnityEngine;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

// Drives the example's host from the start, as a player or the race code would, and reads the scene.
public abstract class Joc
{
    private readonly StringWriter sortida = new StringWriter();
    protected readonly Amfitrio joc;

    protected Joc()
    {
        // Console output is process-wide, which is why the assembly turns off parallel tests. Each
        // test gets a fresh writer, since xUnit builds a new instance per test, so Log holds only
        // this test's lines.
        Console.SetOut(sortida);
        joc = new Amfitrio();
    }

    protected string Log { get { return sortida.ToString(); } }

    protected void Ordres(params string[] ordres)
    {
        foreach (string o in ordres) joc.Ordre(o);
    }

    /// <summary>
    /// This must also return inactive objects, since tests read the active flag of hidden panels.
    /// It gives null for a name that is absent, which the tests assert after an object is
    /// destroyed.
    /// </summary>
    protected static GameObject Obj(string nom) { return Player.FindAny(nom); }
    /// <summary>
    /// The lookup throws if the object is missing, so a test fails at the lookup rather than at its
    /// assertion.
    /// </summary>
    protected static T Comp<T>(string nom) where T : Component { return (T)Obj(nom).GetComponent(typeof(T)); }
    protected static string Sprite(string nom) { return Comp<tk2dSprite>(nom).spriteName; }
    protected static string Material(string nom) { return Comp<Renderer>(nom).material.name; }
    protected static MainControl Main { get { return Comp<MainControl>("Main"); } }
    protected static string[] Fills(string nom) { return Obj(nom).transform.Cast<Transform>().Select(t => t.name).ToArray(); }

    // From Menu_00 to the race, with a character, a texture set and a level.
    protected void ACursa(int sexe = 0, int roba = 0)
    {
        // The sexe and roba arguments pick the buttons by name: ACursa(1, 2) clicks perso1 and
        // roba2.
        Ordres("click continuar_bt", "click perso" + sexe, "click continuarToRoba", "click roba" + roba, "click continuarToPantalla", "click continuarIngame_bt");
    }

    // What the race code sends at the end of a race, then the 4 s wait before End.
    protected void AcabaCursa(bool guanyada, double temps, int posicio)
    {
        // At 60 frames a second, 241 frames is one frame past the 4 s wait.
        Ordres("call GameManager setPosicioFinal " + posicio, "call GameManager setTempsPartida " + temps,
            "call GameManager setPartidaGuanyada " + guanyada, "call GameManager pantallaPasada", "frames 241");
    }
}
