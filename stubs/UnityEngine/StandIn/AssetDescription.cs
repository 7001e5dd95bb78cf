// Not part of Unity: builds an asset from its shipped description, the plain text stand-in for
// Unity's own serialized prefabs. The description of the asset Resources loads by path P lies at
// Resources/P.prefab.json (JSON, read with LitJson):
//   { "name": "Console", "active": true, "layer": 5, "tag": "Untagged",
//     "position": [0,0,0], "euler": [0,0,0], "scale": [1,1,1],        (all optional, local)
//     "components": [ { "type": "UIPanel", "fields": { "depth": 5, ... } } ],
//     "children": [ { ...same shape... } ] }
// A component's "type" is a short type name (a full name where the short one is ambiguous).
// Field values: numbers, strings, booleans; enums by name; vectors, quaternions, colours and other
// structs as arrays of their fields in order; lists and arrays as arrays; serializable objects as
// objects of their fields ("$type" names a subtype); { "ref": "A/B" } the object at that path from
// the asset's root ("" the root) and { "ref": "A/B", "component": "UIButton" } a component on it;
// a string where an engine asset is wanted (texture, prefab, ...) is the Resources path it loads
// from. Fields are set by name: fields of any access, else properties with a setter. A description
// without "components" and "children" whose "$type" is not a GameObject describes another asset
// (a ScriptableObject, ...): its "fields" are set on an instance of that type.
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using LitJson;

namespace UnityEngine.StandIn
{
    public static class AssetDescription
    {
        public const string Extension = ".prefab.json";
        const BindingFlags Flags = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly;
        static readonly Dictionary<string, Type> s_Types = new Dictionary<string, Type>();
        static List<Type> s_AllTypes;

        /// <summary>The description file of the asset at a Resources path (no extension), or null.</summary>
        public static string FileFor(string path)
        {
            string file = Path.Combine(Resources.Root, path + Extension);
            return File.Exists(file) ? file : null;
        }

        /// <summary>Builds the asset a description file describes. A GameObject is built out of the
        /// scene, as a prefab: its behaviours sleep until Instantiate copies it into the scene.</summary>
        public static Object Load(string file)
        {
            JsonData d = JsonMapper.ToObject(File.ReadAllText(file));
            string name = Path.GetFileName(file);
            name = name.Substring(0, name.Length - Extension.Length);
            Type type = Has(d, "$type") ? FindType((string)d["$type"], typeof(Object)) : typeof(GameObject);
            if (type != typeof(GameObject))
            {
                Object asset = typeof(ScriptableObject).IsAssignableFrom(type) ? ScriptableObject.CreateInstance(type) : (Object)Activator.CreateInstance(type, true);
                asset.name = Has(d, "name") ? (string)d["name"] : name;
                if (Has(d, "fields")) SetFields(asset, d["fields"], null);
                return asset;
            }
            var pending = new List<KeyValuePair<object, JsonData>>();
            GameObject root = Build(d, null, name, pending);
            foreach (var p in pending) SetFields(p.Key, p.Value, root);
            return root;
        }

        static GameObject Build(JsonData d, Transform parent, string defaultName, List<KeyValuePair<object, JsonData>> pending)
        {
            var go = new GameObject(Has(d, "name") ? (string)d["name"] : defaultName, true);
            if (parent != null) go.transform.SetParent(parent, false);
            if (Has(d, "active")) go.m_ActiveSelf = (bool)d["active"];
            if (Has(d, "layer")) go.layer = (int)d["layer"];
            if (Has(d, "tag")) go.tag = (string)d["tag"];
            if (Has(d, "position")) go.transform.localPosition = (Vector3)Value(d["position"], typeof(Vector3), null);
            if (Has(d, "euler")) go.transform.localEulerAngles = (Vector3)Value(d["euler"], typeof(Vector3), null);
            if (Has(d, "scale")) go.transform.localScale = (Vector3)Value(d["scale"], typeof(Vector3), null);
            if (Has(d, "components"))
                foreach (JsonData c in d["components"])
                {
                    Type type = FindType((string)c["type"], typeof(Component));
                    Component comp = type == typeof(Transform) ? go.transform : go.AddComponent(type);
                    if (Has(c, "fields")) pending.Add(new KeyValuePair<object, JsonData>(comp, c["fields"]));
                }
            if (Has(d, "children"))
                foreach (JsonData child in d["children"]) Build(child, go.transform, "GameObject", pending);
            return go;
        }

        static bool Has(JsonData d, string key) { return d.IsObject && d.ContainsKey(key); }

        /// <summary>A type by its short or full name among the loaded assemblies, one that is (or
        /// derives from) baseType.</summary>
        public static Type FindType(string name, Type baseType)
        {
            string key = baseType.FullName + ":" + name;
            if (s_Types.TryGetValue(key, out Type found)) return found;
            if (s_AllTypes == null || !s_AllTypes.Any(t => t.Name == name || t.FullName == name))
                s_AllTypes = Assemblies().SelectMany(a => { try { return a.GetTypes(); } catch (ReflectionTypeLoadException e) { return e.Types.Where(t => t != null).ToArray(); } }).ToList();
            var types = s_AllTypes.Where(t => baseType.IsAssignableFrom(t) && !t.IsAbstract && !t.IsGenericTypeDefinition).ToList();
            var matches = types.Where(t => t.FullName == name).ToList();
            if (matches.Count == 0) matches = types.Where(t => t.Name == name).ToList();
            if (matches.Count == 0) throw new InvalidDataException("asset description: no type " + name + " (a " + baseType.Name + ")");
            if (matches.Count > 1) throw new InvalidDataException("asset description: type " + name + " is ambiguous (" + string.Join(", ", matches.Select(t => t.FullName)) + "); give its full name");
            return s_Types[key] = matches[0];
        }

        // The loaded assemblies and those they reference (the runtime loads an assembly only when
        // its code first runs; a type named here may not have run yet).
        static IEnumerable<Assembly> Assemblies()
        {
            var seen = new Dictionary<string, Assembly>();
            var todo = new Stack<Assembly>(AppDomain.CurrentDomain.GetAssemblies());
            while (todo.Count > 0)
            {
                Assembly a = todo.Pop();
                if (a.IsDynamic || seen.ContainsKey(a.FullName)) continue;
                seen[a.FullName] = a;
                foreach (AssemblyName r in a.GetReferencedAssemblies())
                {
                    if (seen.ContainsKey(r.FullName) || r.Name.StartsWith("System") || r.Name.StartsWith("Microsoft")) continue;
                    try { todo.Push(Assembly.Load(r)); } catch (IOException) { }
                }
            }
            return seen.Values;
        }

        /// <summary>Sets each field named in the JSON object on the target; references are looked
        /// up from root (the asset being built).</summary>
        public static void SetFields(object target, JsonData fields, GameObject root)
        {
            foreach (string name in fields.Keys)
            {
                if (name == "$type") continue;
                MemberInfo member = FindMember(target.GetType(), name);
                if (member is FieldInfo f) f.SetValue(target, Value(fields[name], f.FieldType, root));
                else { var p = (PropertyInfo)member; p.SetValue(target, Value(fields[name], p.PropertyType, root)); }
            }
        }

        static MemberInfo FindMember(Type type, string name)
        {
            for (Type t = type; t != null; t = t.BaseType)
            {
                FieldInfo f = t.GetField(name, Flags);
                if (f != null && !f.IsStatic) return f;
            }
            for (Type t = type; t != null; t = t.BaseType)
            {
                PropertyInfo p = t.GetProperty(name, Flags);
                if (p != null && p.GetSetMethod(true) != null && p.GetIndexParameters().Length == 0) return p;
            }
            throw new InvalidDataException("asset description: " + type.Name + " has no field " + name);
        }

        /// <summary>The value of a JSON value as the given type.</summary>
        public static object Value(JsonData v, Type type, GameObject root)
        {
            if (v == null) return type.IsValueType ? Activator.CreateInstance(type) : null;
            type = Nullable.GetUnderlyingType(type) ?? type;
            if (type == typeof(object)) type = Has(v, "$type") ? FindType((string)v["$type"], typeof(object)) : v.IsString ? typeof(string) : v.IsBoolean ? typeof(bool) : v.IsDouble ? typeof(double) : v.IsLong ? typeof(long) : v.IsInt ? typeof(int) : typeof(object);
            if (type == typeof(string)) return v.IsString ? (string)v : v.ToString();
            if (type.IsEnum) return v.IsString ? Enum.Parse(type, (string)v) : Enum.ToObject(type, Number(v));
            if (type.IsPrimitive || type == typeof(decimal)) return Convert.ChangeType(v.IsBoolean ? (bool)v : Number(v), type, System.Globalization.CultureInfo.InvariantCulture);
            if (typeof(Object).IsAssignableFrom(type)) return Asset(v, type, root);
            if (type.IsArray)
            {
                Type e = type.GetElementType();
                Array a = Array.CreateInstance(e, v.Count);
                for (int i = 0; i < v.Count; i++) a.SetValue(Value(v[i], e, root), i);
                return a;
            }
            if (typeof(IList).IsAssignableFrom(type) && type.IsGenericType)
            {
                var list = (IList)Activator.CreateInstance(type);
                Type e = type.GetGenericArguments()[0];
                foreach (JsonData item in v) list.Add(Value(item, e, root));
                return list;
            }
            if (type.IsValueType && (v.IsInt || v.IsLong || v.IsDouble))
            {
                MethodInfo op = type.GetMethods(BindingFlags.Public | BindingFlags.Static).FirstOrDefault(m => m.Name == "op_Implicit" && m.ReturnType == type && m.GetParameters()[0].ParameterType.IsPrimitive);
                if (op != null) return op.Invoke(null, new[] { Convert.ChangeType(Number(v), op.GetParameters()[0].ParameterType) });
            }
            if (Has(v, "$type")) type = FindType((string)v["$type"], type);
            object o = Activator.CreateInstance(type, true);
            if (v.IsArray)
            {
                FieldInfo[] fs = type.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
                for (int i = 0; i < v.Count; i++) fs[i].SetValue(o, Value(v[i], fs[i].FieldType, root));
            }
            else SetFields(o, v, root);
            return o;
        }

        static object Number(JsonData v)
        {
            if (v.IsInt) return (int)v;
            if (v.IsLong) return (long)v;
            if (v.IsDouble) return (double)v;
            throw new InvalidDataException("asset description: " + v.ToJson() + " is not a number");
        }

        // An engine object: a reference inside the asset, an asset loaded by its Resources path, or a
        // blank one of the type (missing art) with the fields given.
        static Object Asset(JsonData v, Type type, GameObject root)
        {
            if (v.IsString) return Resources.Load((string)v, type);
            if (Has(v, "ref"))
            {
                string path = (string)v["ref"];
                Transform t = path.Length == 0 ? root.transform : root.transform.Find(path);
                if (t == null) throw new InvalidDataException("asset description: no object " + path + " in " + root.name);
                if (Has(v, "component")) return t.gameObject.GetComponent(FindType((string)v["component"], typeof(Component)));
                if (type == typeof(GameObject) || type == typeof(Object)) return t.gameObject;
                return t.gameObject.GetComponent(type);
            }
            if (Has(v, "$type")) type = FindType((string)v["$type"], type);
            Object asset = typeof(ScriptableObject).IsAssignableFrom(type) ? ScriptableObject.CreateInstance(type) : (Object)Activator.CreateInstance(type, true);
            SetFields(asset, v, root);
            return asset;
        }
    }
}
