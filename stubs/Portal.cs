// Plain stand-ins for GameAnalytics (GA) and the MiniJuegos portal's achievements service, which no
// registry serves here: each event or stat prints one line. No key is checked.
using UnityEngine;

public static class GA
{
    public static class API
    {
        public static class Design
        {
            public static void NewEvent(string eventName) { System.Console.WriteLine("GA " + eventName); }
        }
    }
}

public static class MiniJuegos
{
    public static void Inicializa(GameObject obj, string key) { System.Console.WriteLine("MiniJuegos Inicializa " + obj.name); }

    public static void Stat(string name, int value) { System.Console.WriteLine("MiniJuegos Stat " + name + " " + value); }
}
