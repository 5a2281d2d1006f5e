// A plain stand-in for the Unity 4 engine (UnityEngine), which no registry serves here.
// It holds the members that the game's scripts call, and what the example host needs to play
// the engine's part: adding components, marking prefabs, stepping frames, building levels (Player).
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
    public class Object
    {
        private string nom = "";
        public virtual string name { get { return nom; } set { nom = value; } }

        /// <summary>
        /// Only a GameObject can be cloned here, and a component gives an InvalidCastException,
        /// whereas Unity also clones a component; public fields are copied as they are, so a
        /// reference into the original's hierarchy still points at the original, where Unity remaps
        /// it to the copy.
        /// </summary>
        public static Object Instantiate(Object original)
        {
            GameObject copia = Player.Clona((GameObject)original, null);
            copia.name = original.name + "(Clone)";
            return copia;
        }

        public static void Destroy(Object obj)
        {
            if (obj is GameObject go) go.destruit = true;
            else if (obj is Component c) c.destruit = true;
        }

        public static void DontDestroyOnLoad(Object target)
        {
            ((GameObject)(target is Component c ? c.gameObject : target)).noBorrar = true;
        }

        /// <summary>
        /// The type argument is ignored and every active GameObject comes back, whereas Unity
        /// returns only loaded objects of the given type.
        /// </summary>
        public static Object[] FindObjectsOfType(Type type)
        {
            return Player.Tots().Where(g => g.activeInHierarchy).ToArray();
        }

        public override string ToString() { return name + " (" + GetType().Name + ")"; }
    }

    public class GameObject : Object
    {
        internal readonly List<Component> components = new List<Component>();
        internal bool activeSelf = true, noBorrar, destruit, prefab;
        public string tag = "Untagged";
        public Transform transform { get; }

        public GameObject() : this("New Game Object") { }

        public GameObject(string name)
        {
            this.name = name;
            transform = new Transform();
            transform.gameObject = this;
            components.Add(transform);
            Player.arrels.Add(this);
        }

        public GameObject gameObject { get { return this; } }
        public bool active { get { return activeSelf; } set { activeSelf = value; } }
        public bool activeInHierarchy { get { return activeSelf && (transform.parent == null || transform.parent.gameObject.activeInHierarchy); } }
        public Renderer renderer { get { return (Renderer)GetComponent(typeof(Renderer)); } }
        public Camera camera { get { return (Camera)GetComponent(typeof(Camera)); } }
        public Animation animation { get { return (Animation)GetComponent(typeof(Animation)); } }
        public Collider collider { get { return (Collider)GetComponent(typeof(Collider)); } }
        public Rigidbody rigidbody { get { return (Rigidbody)GetComponent(typeof(Rigidbody)); } }

        public static GameObject Find(string name)
        {
            return Player.Tots().FirstOrDefault(g => g.name == name && g.activeInHierarchy);
        }

        public Component GetComponent(Type type) { return components.FirstOrDefault(type.IsInstanceOfType); }
        public Component GetComponent(string type) { return components.FirstOrDefault(c => c.GetType().Name == type); }
        public Component[] GetComponents(Type type) { return components.Where(type.IsInstanceOfType).ToArray(); }

        public Component AddComponent(Type type)
        {
            Component c = (Component)Activator.CreateInstance(type);
            c.gameObject = this;
            // As Unity's serializer does, a public string field starts empty, not null.
            foreach (FieldInfo f in type.GetFields(BindingFlags.Public | BindingFlags.Instance))
                if (f.FieldType == typeof(string) && f.GetValue(c) == null) f.SetValue(c, "");
            components.Add(c);
            return c;
        }

        public T AddComponent<T>() where T : Component { return (T)AddComponent(typeof(T)); }

        public void SendMessage(string methodName) { SendMessage(methodName, null); }

        /// <summary>
        /// Only public methods are found here, and on every component including Transform, whereas
        /// Unity also calls private methods and sends only to MonoBehaviours.
        /// </summary>
        public void SendMessage(string methodName, object value)
        {
            bool rebut = false;
            foreach (Component c in components.ToArray())
            {
                MethodInfo m = c.GetType().GetMethods().FirstOrDefault(x => x.Name == methodName && x.GetParameters().Length == (value == null ? 0 : 1))
                    ?? c.GetType().GetMethods().FirstOrDefault(x => x.Name == methodName && x.GetParameters().Length <= 1);
                if (m == null) continue;
                rebut = true;
                object[] args = m.GetParameters().Length == 0 ? new object[0] : new[] { Player.Converteix(value, m.GetParameters()[0].ParameterType) };
                Player.Executa(c, m, args);
            }
            if (!rebut) Debug.Log("SendMessage " + methodName + " has no receiver!");
        }
    }

    public class Component : Object
    {
        internal bool destruit, started;
        public GameObject gameObject { get; internal set; }
        public Transform transform { get { return gameObject.transform; } }
        public override string name { get { return gameObject.name; } set { gameObject.name = value; } }
        public string tag { get { return gameObject.tag; } }
        public bool active { get { return gameObject.active; } set { gameObject.active = value; } }
        public Renderer renderer { get { return gameObject.renderer; } }
        public Camera camera { get { return gameObject.camera; } }
        public Animation animation { get { return gameObject.animation; } }
        public Collider collider { get { return gameObject.collider; } }
        public Rigidbody rigidbody { get { return gameObject.rigidbody; } }
        public Component GetComponent(Type type) { return gameObject.GetComponent(type); }
        public Component GetComponent(string type) { return gameObject.GetComponent(type); }
    }

    public class Behaviour : Component { }

    public class MonoBehaviour : Behaviour
    {
        public void StartCoroutine(IEnumerator routine)
        {
            Player.Corrutina c = new Player.Corrutina { amo = this, rutina = routine };
            Player.corrutines.Add(c);
            Player.Avanca(c);
        }

        public void StartCoroutine_Auto(IEnumerator routine) { StartCoroutine(routine); }
    }

    public class Transform : Component, IEnumerable
    {
        private Transform pare;
        internal readonly List<Transform> fills = new List<Transform>();
        public Vector3 localPosition;
        public Vector3 localScale = new Vector3(1, 1, 1);
        public Vector3 eulerAngles;

        public Transform parent
        {
            get { return pare; }
            set
            {
                Vector3 mon = position;
                if (pare != null) pare.fills.Remove(this); else Player.arrels.Remove(gameObject);
                pare = value;
                if (pare != null) pare.fills.Add(this); else if (!gameObject.prefab) Player.arrels.Add(gameObject);
                position = mon;
            }
        }

        public Vector3 position
        {
            // Only the parent's position adds in; unlike Unity, a parent's rotation and scale do
            // not change a child's world position.
            get { return pare == null ? localPosition : pare.position + localPosition; }
            set { localPosition = pare == null ? value : value - pare.position; }
        }

        public Quaternion rotation
        {
            // This quaternion only carries Euler angles, with none of Unity's quaternion
            // arithmetic.
            get { return new Quaternion { eulerAngles = eulerAngles }; }
            set { eulerAngles = value.eulerAngles; }
        }

        /// <summary>
        /// Only direct children match, by exact name; Unity's Find also follows a path such as a/b.
        /// </summary>
        public Transform Find(string name) { return fills.FirstOrDefault(t => t.name == name); }
        public Transform FindChild(string name) { return Find(name); }
        public IEnumerator GetEnumerator() { return fills.ToList().GetEnumerator(); }

        public void Rotate(float xAngle, float yAngle, float zAngle)
        {
            // Each axis angle is added and taken modulo 360, where Unity composes a rotation about
            // the local axes; for example 350 plus 20 gives 10, and 0 plus -20 stays -20 here.
            eulerAngles = new Vector3((eulerAngles.x + xAngle) % 360, (eulerAngles.y + yAngle) % 360, (eulerAngles.z + zAngle) % 360);
        }

        public void LookAt(Transform target)
        {
            Vector3 d = target.position - position;
            double graus = 180 / Math.PI;
            eulerAngles = new Vector3((float)(-Math.Atan2(d.y, Math.Sqrt(d.x * d.x + d.z * d.z)) * graus), (float)(Math.Atan2(d.x, d.z) * graus), 0);
        }
    }

    public struct Vector3
    {
        public float x, y, z;
        public Vector3(float x, float y, float z) { this.x = x; this.y = y; this.z = z; }
        public static Vector3 operator +(Vector3 a, Vector3 b) { return new Vector3(a.x + b.x, a.y + b.y, a.z + b.z); }
        public static Vector3 operator -(Vector3 a, Vector3 b) { return new Vector3(a.x - b.x, a.y - b.y, a.z - b.z); }
        public static Vector3 operator *(Vector3 a, float d) { return new Vector3(a.x * d, a.y * d, a.z * d); }
        public float magnitude { get { return (float)Math.Sqrt(x * x + y * y + z * z); } }

        // Spherical interpolation: the direction turns along the arc, the length goes linearly.
        public static Vector3 Slerp(Vector3 a, Vector3 b, float t)
        {
            t = Math.Clamp(t, 0f, 1f);
            float la = a.magnitude, lb = b.magnitude;
            if (la == 0 || lb == 0) return a + (b - a) * t;
            Vector3 na = a * (1 / la), nb = b * (1 / lb);
            double angle = Math.Acos(Math.Clamp(na.x * nb.x + na.y * nb.y + na.z * nb.z, -1.0, 1.0));
            if (angle < 1e-6) return a + (b - a) * t;
            double s = Math.Sin(angle);
            Vector3 dir = na * (float)(Math.Sin((1 - t) * angle) / s) + nb * (float)(Math.Sin(t * angle) / s);
            return dir * (la + (lb - la) * t);
        }

        public override string ToString() { return string.Format(CultureInfo.InvariantCulture, "({0}, {1}, {2})", x, y, z); }
    }

    public struct Quaternion
    {
        public Vector3 eulerAngles;
    }

    public struct Color
    {
        public float r, g, b, a;
        public Color(float r, float g, float b) { this.r = r; this.g = g; this.b = b; a = 1; }
    }

    public static class Mathf
    {
        public static float Floor(float f) { return (float)Math.Floor(f); }
        public static float Round(float f) { return (float)Math.Round(f, MidpointRounding.ToEven); }
        public static float Abs(float f) { return Math.Abs(f); }
    }

    public static class Random
    {
        /// <summary>
        /// A fixed seed of 1, restored by Player.Reset, makes every run draw the same numbers,
        /// while Unity's sequence differs from run to run.
        /// </summary>
        internal static System.Random r = new System.Random(1);
        public static int Range(int min, int max) { return max <= min ? min : min + r.Next(max - min); }
        public static float Range(float min, float max) { return min + (max - min) * r.Next(0x1000001) / (float)0x1000000; }
    }

    public static class Debug
    {
        public static void Log(object message) { Console.WriteLine(Convert.ToString(message, CultureInfo.InvariantCulture)); }
    }

    public static class Time
    {
        public static float time, deltaTime, timeScale = 1;
    }

    public static class Application
    {
        public static string loadedLevelName = "";
        public static void LoadLevel(string name) { Player.nivellDemanat = name; }
        /// <summary>
        /// Prints the call to the console instead of calling a function of the page that hosts a
        /// web player, as Unity does.
        /// </summary>
        public static void ExternalCall(string functionName, params object[] args) { Console.WriteLine("ExternalCall " + functionName + " " + string.Join(" ", args)); }
    }

    public static class PlayerPrefs
    {
        /// <summary>
        /// Values live only in memory and Player.Reset clears them; Unity writes PlayerPrefs to
        /// storage that outlasts the run.
        /// </summary>
        internal static readonly Dictionary<string, object> dades = new Dictionary<string, object>();
        public static bool HasKey(string key) { return dades.ContainsKey(key); }
        public static int GetInt(string key) { return dades.TryGetValue(key, out object v) ? (int)v : 0; }
        public static void SetInt(string key, int value) { dades[key] = value; }
        public static string GetString(string key) { return dades.TryGetValue(key, out object v) ? (string)v : ""; }
        public static void SetString(string key, string value) { dades[key] = value; }
    }

    public static class Screen
    {
        public static int width = 640, height = 480;
        public static bool fullScreen;
        public static void SetResolution(int w, int h, bool full) { width = w; height = h; fullScreen = full; }
    }

    public class Texture : Object { }

    public class Shader : Object
    {
        /// <summary>
        /// Any name gives a new Shader, where Unity returns null for a shader it cannot find.
        /// </summary>
        public static Shader Find(string name) { return new Shader { name = name }; }
    }

    public class Material : Object
    {
        public Color color;
        public Texture mainTexture;
        public Shader shader;
    }

    public class Renderer : Component
    {
        public Material material;
        public bool enabled = true;
        public Material sharedMaterial { get { return material; } set { material = value; } }
    }

    public class AudioSource : Behaviour
    {
        public float volume = 1;
        public bool isPlaying;
        /// <summary>
        /// Only a flag is set: no sound plays, and isPlaying stays true until Stop, where Unity
        /// clears it when the clip ends.
        /// </summary>
        public void Play() { isPlaying = true; }
        public void Stop() { isPlaying = false; }
    }

    public class Camera : Behaviour
    {
        public float orthographicSize = 5;
        public float pixelWidth { get { return Screen.width; } }
        public float pixelHeight { get { return Screen.height; } }

        // An unrotated orthographic camera: the view spans orthographicSize up and down from its centre.
        public Vector3 WorldToScreenPoint(Vector3 p)
        {
            Vector3 c = transform.position;
            float mig = orthographicSize, ample = mig * pixelWidth / pixelHeight;
            return new Vector3((p.x - c.x) / ample * pixelWidth / 2 + pixelWidth / 2, (p.y - c.y) / mig * pixelHeight / 2 + pixelHeight / 2, p.z - c.z);
        }
    }

    public class Animation : Behaviour
    {
        public string playing, queued;
        /// <summary>
        /// Only the clip names are recorded; nothing animates, and a queued name never moves into
        /// playing, unlike Unity, which plays it next.
        /// </summary>
        public void CrossFade(string animation) { playing = animation; queued = null; }
        public void CrossFadeQueued(string animation) { queued = animation; }
    }

    public class Collider : Component
    {
        public bool isTrigger;
    }

    public class Rigidbody : Component
    {
        public Vector3 velocity;
    }

    public class Collision
    {
        public Transform transform;
    }

    public class WaitForSeconds
    {
        internal float segons;
        public WaitForSeconds(float seconds) { segons = seconds; }
    }

    // The player loop: what Unity does between the scripts, driven by the host a frame at a time.
    public static class Player
    {
        internal class Corrutina { public MonoBehaviour amo; public IEnumerator rutina; public float espera; }

        internal static readonly List<GameObject> arrels = new List<GameObject>();
        internal static readonly List<Corrutina> corrutines = new List<Corrutina>();
        internal static string nivellDemanat;
        public static Action<string> LevelBuilder;

        public static void Reset()
        {
            arrels.Clear();
            corrutines.Clear();
            PlayerPrefs.dades.Clear();
            nivellDemanat = null;
            Time.time = 0;
            Time.timeScale = 1;
            Screen.SetResolution(640, 480, false);
            Random.r = new System.Random(1);
            Application.loadedLevelName = "";
        }

        public static void MarkPrefab(GameObject go)
        {
            arrels.Remove(go);
            go.prefab = true;
        }

        // Every object of the scene, depth first, in the order they came in; active or not.
        public static IEnumerable<GameObject> Tots()
        {
            foreach (GameObject arrel in arrels.ToList())
                foreach (GameObject g in Baixa(arrel)) yield return g;
        }

        private static IEnumerable<GameObject> Baixa(GameObject g)
        {
            yield return g;
            foreach (Transform fill in g.transform.fills.ToList())
                foreach (GameObject d in Baixa(fill.gameObject)) yield return d;
        }

        public static GameObject FindAny(string name) { return Tots().FirstOrDefault(g => g.name == name); }

        public static void Step()
        {
            Time.deltaTime = 1f / 60 * Time.timeScale;
            Time.time += Time.deltaTime;
            Comencen();
            Crida("Update");
            Crida("LateUpdate");
            foreach (Corrutina c in corrutines.ToList())
            {
                if (c.amo.destruit || c.amo.gameObject.destruit || !c.amo.gameObject.activeInHierarchy) continue;
                c.espera -= Time.deltaTime;
                if (c.espera <= 0) Avanca(c);
            }
            Escombra();
            if (nivellDemanat != null)
            {
                string nivell = nivellDemanat;
                nivellDemanat = null;
                foreach (GameObject g in arrels.Where(g => !g.noBorrar).ToList()) Treu(g);
                Application.loadedLevelName = nivell;
                LevelBuilder(nivell);
                Comencen();
                Escombra();
            }
        }

        private static void Escombra()
        {
            foreach (GameObject g in Tots().ToList())
            {
                if (g.destruit) Treu(g);
                else g.components.RemoveAll(c => c.destruit);
            }
        }

        private static void Treu(GameObject g)
        {
            if (g.transform.parent != null) g.transform.parent.fills.Remove(g.transform); else arrels.Remove(g);
            foreach (GameObject d in Baixa(g)) d.destruit = true;
            corrutines.RemoveAll(c => c.amo.gameObject.destruit);
        }

        private static IEnumerable<Component> Vius()
        {
            return Tots().Where(g => g.activeInHierarchy && !g.destruit).SelectMany(g => g.components.ToList()).Where(c => c is MonoBehaviour && !c.destruit).ToList();
        }

        private static void Comencen()
        {
            foreach (Component c in Vius())
            {
                if (c.started || !c.gameObject.activeInHierarchy) continue;
                c.started = true;
                Invoca(c, "Start");
            }
        }

        private static void Crida(string metode)
        {
            foreach (Component c in Vius())
                if (c.started && !c.destruit && c.gameObject.activeInHierarchy) Invoca(c, metode);
        }

        private static void Invoca(Component c, string metode)
        {
            MethodInfo m = c.GetType().GetMethod(metode, BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, Type.EmptyTypes, null);
            if (m != null) Executa(c, m, null);
        }

        // A method that returns an IEnumerator runs on as a coroutine of its component.
        public static void Executa(Component c, MethodInfo m, object[] args)
        {
            if (m.Invoke(c, args) is IEnumerator e) ((MonoBehaviour)c).StartCoroutine(e);
        }

        internal static void Avanca(Corrutina c)
        {
            if (!c.rutina.MoveNext()) { corrutines.Remove(c); return; }
            c.espera = c.rutina.Current is WaitForSeconds w ? w.segons : 0;
        }

        internal static GameObject Clona(GameObject original, Transform pare)
        {
            GameObject copia = new GameObject(original.name) { activeSelf = original.activeSelf, tag = original.tag };
            copia.transform.parent = pare;
            copia.transform.localPosition = pare == null ? original.transform.position : original.transform.localPosition;
            copia.transform.localScale = original.transform.localScale;
            copia.transform.eulerAngles = original.transform.eulerAngles;
            foreach (Component c in original.components.Where(c => !(c is Transform)))
            {
                Component nou = copia.AddComponent(c.GetType());
                foreach (FieldInfo f in c.GetType().GetFields(BindingFlags.Public | BindingFlags.Instance)) f.SetValue(nou, f.GetValue(c));
            }
            foreach (Transform fill in original.transform.fills) Clona(fill.gameObject, copia.transform);
            return copia;
        }

        // A value turned to the type a method or field takes: numbers, true/false, text, or an object by its name.
        public static object Converteix(object valor, Type tipus)
        {
            if (valor == null || tipus.IsInstanceOfType(valor)) return valor;
            if (valor is string nom)
            {
                if (tipus == typeof(GameObject)) return FindAny(nom);
                if (typeof(Component).IsAssignableFrom(tipus)) return FindAny(nom)?.GetComponent(tipus);
                if (tipus == typeof(Collision)) return new Collision { transform = FindAny(nom)?.transform };
            }
            return Convert.ChangeType(valor, tipus, CultureInfo.InvariantCulture);
        }
    }
}
