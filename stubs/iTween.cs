// A small working replacement for iTween, which no registry serves here. MoveTo, ScaleTo and RotateAdd
// take the named axes (x, y, z) linearly, on game time, from where they are to the value (or by the
// amount, for RotateAdd) over `time` seconds after `delay`, then send `oncomplete` to `oncompletetarget`
// (or to the tweened object). Each tween is a component of the tweened object; Stop ends them, and a
// tween that starts ends the running tween of the same kind on its object.
using System;
using System.Collections;
using System.Globalization;
using UnityEngine;

public class iTween : MonoBehaviour
{
    public enum EaseType { linear }

    public string tipus;
    public Hashtable args;
    public float delay, time, passat;
    public bool comencat;
    public Vector3 inici, fi;

    public static Hashtable Hash(params object[] args)
    {
        Hashtable h = new Hashtable();
        for (int i = 0; i + 1 < args.Length; i += 2) h[args[i]] = args[i + 1];
        return h;
    }

    public static void MoveTo(GameObject target, Hashtable args) { Llanca(target, "move", args); }
    public static void ScaleTo(GameObject target, Hashtable args) { Llanca(target, "scale", args); }
    public static void RotateAdd(GameObject target, Hashtable args) { Llanca(target, "rotate", args); }

    public static void Stop(GameObject target)
    {
        foreach (Component c in target.GetComponents(typeof(iTween))) Destroy(c);
    }

    private static void Llanca(GameObject target, string tipus, Hashtable args)
    {
        iTween t = target.AddComponent<iTween>();
        t.tipus = tipus;
        t.args = args;
        t.delay = Nombre(args, "delay", 0);
        t.time = Nombre(args, "time", 1);
    }

    private static float Nombre(Hashtable args, string clau, float perDefecte)
    {
        return args.ContainsKey(clau) ? Convert.ToSingle(args[clau], CultureInfo.InvariantCulture) : perDefecte;
    }

    private Vector3 Valor
    {
        get { return tipus == "move" ? transform.position : tipus == "scale" ? transform.localScale : transform.eulerAngles; }
        set { if (tipus == "move") transform.position = value; else if (tipus == "scale") transform.localScale = value; else transform.eulerAngles = value; }
    }

    public void Update()
    {
        if (delay > 0) { delay -= Time.deltaTime; return; }
        if (!comencat)
        {
            comencat = true;
            foreach (iTween c in gameObject.GetComponents(typeof(iTween))) if (c != this && c.comencat && c.tipus == tipus) Destroy(c);
            inici = Valor;
            fi = tipus == "rotate" ? inici + new Vector3(Nombre(args, "x", 0), Nombre(args, "y", 0), Nombre(args, "z", 0))
                : new Vector3(Nombre(args, "x", inici.x), Nombre(args, "y", inici.y), Nombre(args, "z", inici.z));
        }
        passat += Time.deltaTime;
        float t = time > 0 ? Math.Min(1, passat / time) : 1;
        Valor = inici + (fi - inici) * t;
        if (t < 1) return;
        Destroy(this);
        if (args.ContainsKey("oncomplete")) ((GameObject)(args["oncompletetarget"] ?? gameObject)).SendMessage((string)args["oncomplete"]);
    }
}
