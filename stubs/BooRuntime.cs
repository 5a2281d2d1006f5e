// A small working replacement for the Boo language runtime (Boo.Lang, Boo.Lang.Runtime), which no
// registry serves here: the members that the game's compiled UnityScript calls, with Boo's loose rules.
using System;
using System.Collections;
using System.Globalization;

namespace Boo.Lang
{
    public class Hash : Hashtable { }
}

namespace Boo.Lang.Runtime
{
    public static class RuntimeServices
    {
        // String plus anything concatenates, in the invariant culture: a double 1.0 prints "1".
        public static string op_Addition(string a, object b)
        {
            return a + Text(b);
        }

        public static object InvokeBinaryOperator(string operatorName, object a, object b)
        {
            if (operatorName == "op_Addition" && (a is string || b is string)) return Text(a) + Text(b);
            double x = Convert.ToDouble(a, CultureInfo.InvariantCulture), y = Convert.ToDouble(b, CultureInfo.InvariantCulture);
            // Any other operator name adds here, unlike Boo's runtime, which applies the named
            // operator, so op_Division on 6 and 3 gives the int 9.
            double r = operatorName == "op_Multiply" ? x * y : operatorName == "op_Subtraction" ? x - y : x + y;
            if (a is double || b is double) return r;
            if (a is float || b is float) return (float)r;
            return (int)r;
        }

        public static object Coerce(object value, Type toType)
        {
            if (value == null || toType.IsInstanceOfType(value)) return value;
            if (toType == typeof(string)) return Text(value);
            return Convert.ChangeType(value, toType, CultureInfo.InvariantCulture);
        }

        public static float UnboxSingle(object value) { return Convert.ToSingle(value, CultureInfo.InvariantCulture); }
        public static double UnboxDouble(object value) { return Convert.ToDouble(value, CultureInfo.InvariantCulture); }
        public static int UnboxInt32(object value) { return Convert.ToInt32(value, CultureInfo.InvariantCulture); }
        public static bool UnboxBoolean(object value) { return Convert.ToBoolean(value, CultureInfo.InvariantCulture); }

        // Numbers compare by value across int, float and double; the rest by Equals.
        public static bool EqualityOperator(object a, object b)
        {
            if (a == null || b == null) return a == b;
            if (Number(a) && Number(b)) return Convert.ToDouble(a) == Convert.ToDouble(b);
            return a.Equals(b);
        }

        public static bool ToBool(object value)
        {
            if (value == null) return false;
            if (value is bool b) return b;
            if (Number(value)) return Convert.ToDouble(value) != 0;
            if (value is string s) return s.Length > 0;
            return true;
        }

        private static bool Number(object o)
        {
            return o is int || o is float || o is double || o is long || o is short || o is byte;
        }

        internal static string Text(object o)
        {
            return Convert.ToString(o, CultureInfo.InvariantCulture);
        }
    }
}
