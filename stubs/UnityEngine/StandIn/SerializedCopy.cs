// Not part of Unity: what Instantiate does with a copied object's fields. As Unity's serializer
// does, the copy gets its own lists, arrays, dictionaries, sets and serializable objects (so a clone
// never shares its prefab's lists); references to engine objects stay and are then pointed at the
// matching objects of the copy (GameObject.RemapReferences).
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine.StandIn
{
    static class SerializedCopy
    {
        const BindingFlags Flags = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly;
        const int MaxDepth = 10;
        static readonly MethodInfo s_Clone = typeof(object).GetMethod("MemberwiseClone", BindingFlags.Instance | BindingFlags.NonPublic);

        /// <summary>Gives a fresh memberwise copy its own copies of the values it holds, from its own
        /// type down to (not including) stopAt.</summary>
        public static void OwnValues(object copy, Type stopAt)
        {
            OwnValues(copy, stopAt, new Dictionary<object, object>(ReferenceEqualityComparer.Instance), 0);
        }

        static void OwnValues(object copy, Type stopAt, Dictionary<object, object> done, int depth)
        {
            for (Type t = copy.GetType(); t != null && t != stopAt; t = t.BaseType)
                foreach (FieldInfo f in t.GetFields(Flags))
                {
                    object v = f.GetValue(copy);
                    object c = Copy(v, done, depth + 1);
                    if (!ReferenceEquals(c, v)) f.SetValue(copy, c);
                }
        }

        static object Copy(object v, Dictionary<object, object> done, int depth)
        {
            if (v == null || v is string || v is Object || v is Delegate || v is Type || v.GetType().IsValueType || depth > MaxDepth) return v;
            if (done.TryGetValue(v, out object c)) return c;
            Type type = v.GetType();
            if (v is Array array)
            {
                var a = (Array)array.Clone();
                done[v] = a;
                if (!type.GetElementType().IsValueType)
                    for (int i = 0; i < a.Length; i++) a.SetValue(Copy(a.GetValue(i), done, depth), i);
                return a;
            }
            if (type.IsGenericType && type.GetGenericTypeDefinition() == typeof(List<>))
            {
                var list = (IList)Activator.CreateInstance(type);
                done[v] = list;
                foreach (object e in (IList)v) list.Add(Copy(e, done, depth));
                return list;
            }
            if (type.IsGenericType && type.GetGenericTypeDefinition() == typeof(Dictionary<,>))
            {
                object comparer = type.GetProperty("Comparer").GetValue(v);
                var dict = (IDictionary)Activator.CreateInstance(type, comparer);
                done[v] = dict;
                foreach (DictionaryEntry e in (IDictionary)v) dict[e.Key] = Copy(e.Value, done, depth);
                return dict;
            }
            if (type.IsGenericType && type.GetGenericTypeDefinition() == typeof(HashSet<>))
            {
                c = Activator.CreateInstance(type, v);
                done[v] = c;
                return c;
            }
            if (!type.IsSerializable || type.Namespace?.StartsWith("System") == true) return v;
            c = s_Clone.Invoke(v, null);
            done[v] = c;
            OwnValues(c, typeof(object), done, depth);
            return c;
        }
    }
}
