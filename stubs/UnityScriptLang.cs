// A small working replacement for the UnityScript runtime (UnityScript.Lang), which no registry serves
// here: its growing Array and the reflection helpers (UnityRuntimeServices) that compiled UnityScript calls.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Reflection;

namespace UnityScript.Lang
{
    public class Array
    {
        private readonly List<object> valors = new List<object>();

        public Array() { }

        public Array(params object[] values) { valors.AddRange(values); }

        public static explicit operator Array(object[] values) { return new Array(values); }

        // Setting an index past the end grows the array.
        public object this[int index]
        {
            get { return valors[index]; }
            set
            {
                while (valors.Count <= index) valors.Add(null);
                valors[index] = value;
            }
        }

        public int length { get { return valors.Count; } }

        public void push(object value) { valors.Add(value); }

        public void Push(object value) { push(value); }

        public override string ToString()
        {
            return string.Join(",", valors.Select(v => Convert.ToString(v, CultureInfo.InvariantCulture)));
        }
    }

    public static class UnityRuntimeServices
    {
        public static IEnumerator GetEnumerator(object obj) { return ((IEnumerable)obj).GetEnumerator(); }

        public static void Update(IEnumerator e, object newValue) { }

        public static object Invoke(object target, string name, object[] args, Type scriptBaseType)
        {
            // Only a public method whose parameters take the arguments exactly as they are is
            // chosen, so an int for a float parameter finds none and First throws, where
            // UnityScript's runtime dispatch converts such numbers.
            MethodInfo m = target.GetType().GetMethods().First(x => x.Name == name && x.GetParameters().Length == args.Length
                && x.GetParameters().Select((p, i) => args[i] == null || p.ParameterType.IsInstanceOfType(args[i])).All(b => b));
            return m.Invoke(target, args);
        }

        public static object GetProperty(object target, string name)
        {
            PropertyInfo p = target.GetType().GetProperty(name);
            return p != null ? p.GetValue(target) : target.GetType().GetField(name).GetValue(target);
        }
    }
}
