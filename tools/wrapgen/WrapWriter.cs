/*
 * Regenerates the part of one wrap file after its Begin line from reflection over the exposed
 * type, keeping everything up to and including that line unchanged. Write chooses the enum, class
 * or static-library form from the Begin call. For the latter two, WriteClass groups methods by
 * name, and WriteFunction expands each group into Variants and dispatches among them by stack
 * count and TypeChecker.CheckTypes. Registration lines collect in reg and function bodies in body,
 * and Write joins them after WriteClass returns, so one instance serves one Write. Values are read
 * through ArgExpression and written through Push, and every delegate type met is reported to
 * Program.NeedDelegate.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Text.RegularExpressions;

/// <summary>Writes one wrap (class, static library or enum) in the form of tolua's own generated wraps.</summary>
class WrapWriter
{
    /// <summary>
    /// Without DeclaredOnly, inherited public members are listed too; the Owners set filters them
    /// later.
    /// </summary>
    const BindingFlags Flags = BindingFlags.Public | BindingFlags.Instance | BindingFlags.Static;

    readonly string className;
    readonly string text;
    readonly Type type;
    /// <summary>
    /// tn is global-qualified for generated code, while tnPlain goes into the error strings the
    /// wrap raises.
    /// </summary>
    readonly string tn;
    readonly string tnPlain;
    readonly StringBuilder reg = new StringBuilder();
    readonly StringBuilder body = new StringBuilder();

    public WrapWriter(Program.WrapFile w)
    {
        className = w.ClassName;
        text = w.Text;
        type = w.Type;
        tn = Program.TypeName(type);
        tnPlain = Program.TypeName(type, false);
    }

    public string Write()
    {
        Match begin = Regex.Match(text, @"^.*L\.Begin(Class|Enum|StaticLibs)\(.*\n", RegexOptions.Multiline);
        // Everything up to and including the Begin line is kept verbatim, so the file's header and
        // the Begin call itself are never regenerated.
        string prefix = text.Substring(0, begin.Index + begin.Length);
        if (begin.Groups[1].Value == "Enum") return prefix + WriteEnum();
        bool staticLib = begin.Groups[1].Value == "StaticLibs";
        WriteClass(staticLib);
        // The result is the kept prefix, the registration lines, the End call, the close of
        // Register, the function bodies and the class's closing brace.
        return prefix + reg.ToString() + (staticLib ? "\t\tL.EndStaticLibs();\n" : "\t\tL.EndClass();\n") + "\t}\n" + body.ToString() + "}\n";
    }

    // ---------------------------------------------------------------- enums

    string WriteEnum()
    {
        // The registrations and the Check and Push trait assignments go inside Register after
        // EndEnum. After Register come the helper methods and then one getter per member.
        StringBuilder sb = new StringBuilder();
        StringBuilder fns = new StringBuilder();
        // Each public static field of an enum is one of its members, and each gets a read-only
        // variable.
        foreach (FieldInfo f in type.GetFields(BindingFlags.Public | BindingFlags.Static))
        {
            if (Hidden(f)) continue;
            sb.Append("\t\tL.RegVar(\"" + f.Name + "\", get_" + f.Name + ", null);\n");
            fns.Append("\n\t[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]\n");
            fns.Append("\tstatic int get_" + f.Name + "(System.IntPtr L)\n\t{\n");
            fns.Append("\t\tLuaInterface.ToLua.Push(L, " + tn + "." + f.Name + ");\n\t\treturn 1;\n\t}\n");
        }
        sb.Append("\t\tL.RegFunction(\"IntToEnum\", IntToEnum);\n");
        sb.Append("\t\tL.EndEnum();\n");
        sb.Append("\t\tLuaInterface.TypeTraits<" + tn + ">.Check = CheckType;\n");
        sb.Append("\t\tLuaInterface.StackTraits<" + tn + ">.Push = Push;\n");
        sb.Append("\t}\n\n");
        sb.Append("\tstatic void Push(System.IntPtr L, " + tn + " arg)\n\t{\n\t\tLuaInterface.ToLua.Push(L, arg);\n\t}\n\n");
        sb.Append("\tstatic bool CheckType(System.IntPtr L, int pos)\n\t{\n\t\treturn LuaInterface.TypeChecker.CheckEnumType(typeof(" + tn + "), L, pos);\n\t}\n");
        sb.Append(fns);
        sb.Append("\n\t[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]\n");
        sb.Append("\tstatic int IntToEnum(System.IntPtr L)\n\t{\n");
        // The number at slot 1 is cast to the enum type and pushed back as that enum.
        sb.Append("\t\t" + tn + " arg0 = (" + tn + ")LuaInterface.LuaDLL.lua_tonumber(L, 1);\n");
        sb.Append("\t\tLuaInterface.ToLua.Push(L, arg0);\n\t\treturn 1;\n\t}\n}\n");
        return sb.ToString();
    }

    // ---------------------------------------------------------------- members

    /// <summary>A member (or property setter) carrying an attribute named NoToLuaAttribute (tolua's, or
    /// a stand-in's own, which cannot refer to tolua) is not bound; nor is an obsolete one.</summary>
    static bool Hidden(MemberInfo m)
    {
        // GetCustomAttributesData lists the attributes without constructing them.
        return m.GetCustomAttributesData().Any(a => a.AttributeType.Name == "NoToLuaAttribute" || a.AttributeType == typeof(ObsoleteAttribute));
    }

    /// <summary>The type's own members; when its base has no wrap of its own, those of all its bases too.</summary>
    HashSet<Type> Owners()
    {
        HashSet<Type> owners = new HashSet<Type> { type };
        // Only the immediate base is tested. When it has a wrap, base members are left to that
        // wrap; otherwise every base up to object or ValueType is added.
        if (type.BaseType == null || Program.IsWrapped(type.BaseType)) return owners;
        for (Type b = type.BaseType; b != null && b != typeof(object) && b != typeof(ValueType); b = b.BaseType) owners.Add(b);
        return owners;
    }

    static bool Bindable(Type t)
    {
        // A by-ref type is judged by its element. Pointers, ref structs and open generic types
        // cannot be bound, and an array is bindable when its element is.
        if (t.IsByRef) t = t.GetElementType();
        if (t.IsPointer || t.IsByRefLike || t.ContainsGenericParameters) return false;
        if (t.IsArray) return Bindable(t.GetElementType());
        return true;
    }

    static bool Bindable(MethodBase m)
    {
        // Generic method definitions are skipped. A void return is allowed; any other return type
        // must itself be bindable.
        if (m.IsGenericMethodDefinition) return false;
        if (m is MethodInfo mi && !Bindable(mi.ReturnType) && mi.ReturnType != typeof(void)) return false;
        return m.GetParameters().All(p => Bindable(p.ParameterType));
    }

    void WriteClass(bool staticLib)
    {
        HashSet<Type> owners = Owners();
        // GetMethods includes inherited methods, so only those declared by an owner are kept.
        List<MethodInfo> all = type.GetMethods(Flags).Where(m => owners.Contains(m.DeclaringType)).ToList();
        PropertyInfo[] props = type.GetProperties(Flags).Where(p => owners.Contains(p.DeclaringType)).ToArray();
        // Indexer accessors are special-name methods like property accessors. Collecting them here
        // lets the loop below keep them while it skips the rest.
        HashSet<MethodInfo> indexerGet = new HashSet<MethodInfo>(props.Where(p => p.GetIndexParameters().Length > 0 && p.GetMethod != null && p.GetMethod.IsPublic).Select(p => p.GetMethod));
        HashSet<MethodInfo> indexerSet = new HashSet<MethodInfo>(props.Where(p => p.GetIndexParameters().Length > 0 && p.SetMethod != null && p.SetMethod.IsPublic).Select(p => p.SetMethod));

        // Functions by name, in the order their first overload comes.
        List<string> names = new List<string>();
        Dictionary<string, List<MethodInfo>> groups = new Dictionary<string, List<MethodInfo>>();
        foreach (MethodInfo m in all)
        {
            bool isIndexer = indexerGet.Contains(m) || indexerSet.Contains(m);
            // Other special names are skipped, such as property and event accessors and operators;
            // properties and events are bound further down.
            if (!isIndexer && m.IsSpecialName) continue;
            if (!Bindable(m) || Hidden(m)) continue;
            if (isIndexer && props.Any(p => (p.GetMethod == m || p.SetMethod == m) && Hidden(p))) continue;
            if (!groups.TryGetValue(m.Name, out List<MethodInfo> list))
            {
                list = new List<MethodInfo>();
                groups[m.Name] = list;
                names.Add(m.Name);
            }
            // Of two methods with the same static-ness and parameter types, only the first listed
            // is kept; methods whose parameters differ join the same name as overloads.
            if (list.Any(o => o.IsStatic == m.IsStatic && SameParameters(o, m))) continue;
            list.Add(m);
        }

        foreach (string name in names)
        {
            // Indexers are registered under .geti and .seti as well as under their plain names.
            if (name == "get_Item") { reg.Append("\t\tL.RegFunction(\".geti\", get_Item);\n"); }
            if (name == "set_Item") { reg.Append("\t\tL.RegFunction(\".seti\", set_Item);\n"); }
            reg.Append("\t\tL.RegFunction(\"" + name + "\", " + name + ");\n");
            WriteFunction(name, groups[name].Cast<MethodBase>().ToList(), false);
        }

        Type mono = Program.MonoBehaviour;
        // Static libraries, abstract types and, when Unity is loaded, MonoBehaviour subclasses get
        // no New.
        bool canCreate = !staticLib && !type.IsAbstract && !(mono != null && mono.IsAssignableFrom(type));
        List<MethodBase> ctors = canCreate ? type.GetConstructors(BindingFlags.Public | BindingFlags.Instance).Where(c => Bindable(c) && !Hidden(c)).Cast<MethodBase>().ToList() : new List<MethodBase>();
        // A value type gets New even with no public constructor, since Variants adds a
        // parameterless form for it.
        if (canCreate && (ctors.Count > 0 || type.IsValueType))
        {
            // The name is _Create plus the class name without its Wrap suffix, so FooWrap gives
            // _CreateFoo.
            string fn = "_Create" + className.Substring(0, className.Length - "Wrap".Length);
            reg.Append("\t\tL.RegFunction(\"New\", " + fn + ");\n");
            WriteFunction(fn, ctors, true);
        }

        if (names.Contains("get_Item"))
        {
            bool set = names.Contains("set_Item");
            // The this variable is registered read-only. _this pushes the object at slot 1 and
            // binds _get_this to it, plus _set_this when there is an indexer setter.
            reg.Append("\t\tL.RegVar(\"this\", _this, null);\n");
            body.Append("\n\t[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]\n\tstatic int _get_this(IntPtr L)\n\t{\n\t\treturn get_Item(L);\n\t}\n");
            if (set) body.Append("\n\t[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]\n\tstatic int _set_this(IntPtr L)\n\t{\n\t\treturn set_Item(L);\n\t}\n");
            body.Append("\n\t[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]\n\tstatic int _this(IntPtr L)\n\t{\n\t\ttry\n\t\t{\n");
            body.Append("\t\t\tLuaDLL.lua_pushvalue(L, 1);\n\t\t\tLuaDLL.tolua_bindthis(L, _get_this, " + (set ? "_set_this" : "null") + ");\n\t\t\treturn 1;\n");
            body.Append("\t\t}\n\t\tcatch (Exception e)\n\t\t{\n\t\t\treturn LuaDLL.toluaL_exception(L, e);\n\t\t}\n\t}\n");
        }

        // __eq is added for types at least two levels below UnityEngine.Object, so that Lua's
        // equality uses UnityEngine.Object's own == operator on the two values.
        if (!staticLib && Program.UnityObject != null && Program.UnityObject.IsAssignableFrom(type) && type.BaseType != Program.UnityObject && type != Program.UnityObject)
        {
            reg.Append("\t\tL.RegFunction(\"__eq\", op_Equality);\n");
            body.Append(Function("op_Equality", new[]
            {
                "ToLua.CheckArgsCount(L, 2);",
                "global::UnityEngine.Object arg0 = (global::UnityEngine.Object)ToLua.ToObject(L, 1);",
                "global::UnityEngine.Object arg1 = (global::UnityEngine.Object)ToLua.ToObject(L, 2);",
                "bool o = arg0 == arg1;",
                "LuaDLL.lua_pushboolean(L, o);",
                "return 1;",
            }));
        }

        // Classes get __tostring; static libraries do not.
        if (!staticLib) reg.Append("\t\tL.RegFunction(\"__tostring\", ToLua.op_ToString);\n");

        // FlattenHierarchy adds inherited public static fields, and the owner filter then limits
        // them to the owning types.
        foreach (FieldInfo f in type.GetFields(Flags | BindingFlags.FlattenHierarchy).Where(f => owners.Contains(f.DeclaringType)))
        {
            if (Hidden(f) || !Bindable(f.FieldType)) continue;
            if (f.IsLiteral)
            {
                if (Program.IsNumber(f.FieldType) || f.FieldType.IsEnum)
                {
                    // Numeric and enum constants become Lua number constants, written in
                    // round-trip form with the invariant culture; a const int of 5 registers as
                    // 5d.
                    double value = Convert.ToDouble(f.GetRawConstantValue());
                    reg.Append("\t\tL.RegConstant(\"" + f.Name + "\", " + value.ToString("R", System.Globalization.CultureInfo.InvariantCulture) + "d);\n");
                    continue;
                }
                // Other constants, strings among them, become read-only static variables.
                WriteVar(f.Name, f.FieldType, true, true, false);
                continue;
            }
            // Readonly fields are read-only in Lua too.
            bool canWrite = !f.IsInitOnly;
            WriteVar(f.Name, f.FieldType, f.IsStatic, true, canWrite);
        }
        foreach (PropertyInfo p in props)
        {
            if (p.GetIndexParameters().Length > 0 || Hidden(p) || !Bindable(p.PropertyType)) continue;
            bool canRead = p.GetMethod != null && p.GetMethod.IsPublic;
            // A public setter can still be hidden on its own. Whether a property is static is told
            // by whichever accessor exists.
            bool canWrite = p.SetMethod != null && p.SetMethod.IsPublic && !Hidden(p.SetMethod);
            bool isStatic = (p.GetMethod ?? p.SetMethod).IsStatic;
            WriteVar(p.Name, p.PropertyType, isStatic, canRead, canWrite);
        }
        foreach (EventInfo ev in type.GetEvents(Flags).Where(e => owners.Contains(e.DeclaringType)))
        {
            if (Hidden(ev)) continue;
            WriteEvent(ev);
        }
        // Each public nested delegate type that is closed and not hidden gets a creator function.
        foreach (Type nested in type.GetNestedTypes(BindingFlags.Public))
        {
            if (!Program.IsDelegate(nested) || nested.ContainsGenericParameters || Hidden(nested)) continue;
            WriteDelegateCreator(nested);
        }
    }

    static bool SameParameters(MethodBase a, MethodBase b)
    {
        ParameterInfo[] pa = a.GetParameters();
        ParameterInfo[] pb = b.GetParameters();
        // Parameters are compared by position and exact type only, so a ref int and an int differ,
        // and parameter names are ignored.
        return pa.Length == pb.Length && pa.Zip(pb, (x, y) => x.ParameterType == y.ParameterType).All(x => x);
    }

    // ---------------------------------------------------------------- functions

    static string Function(string name, IEnumerable<string> lines)
    {
        StringBuilder sb = new StringBuilder();
        // The body runs inside try, and any exception becomes a Lua error through
        // toluaL_exception. An empty line stays blank rather than being indented.
        sb.Append("\n\t[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]\n\tstatic int " + name + "(IntPtr L)\n\t{\n\t\ttry\n\t\t{\n");
        foreach (string line in lines) sb.Append(line.Length == 0 ? "\n" : "\t\t\t" + line + "\n");
        sb.Append("\t\t}\n\t\tcatch (Exception e)\n\t\t{\n\t\t\treturn LuaDLL.toluaL_exception(L, e);\n\t\t}\n\t}\n");
        return sb.ToString();
    }

    /// <summary>One way to call a method: the method and how many of its parameters Lua gives.</summary>
    class Variant
    {
        public MethodBase Method;
        /// <summary>
        /// Given counts the declared parameters used, out ones included; any beyond it are left to
        /// their defaults.
        /// </summary>
        public int Given;
        /// <summary>
        /// Constructors are marked static too, since they read no self from the stack.
        /// </summary>
        public bool IsStatic;
        public List<ParameterInfo> LuaParams;   // the given parameters Lua passes (out parameters take none)
        public int Count;                        // lua_gettop for this form
        public List<Type> Types;                 // the types TypeChecker.CheckTypes checks
        public int Start;                        // from this stack position
    }

    /// <summary>
    /// The forms a function takes: each overload with all its parameters and, where trailing
    /// parameters have defaults, with each shorter list they allow (the call leaves them out). A
    /// shorter form whose count and types another form already takes is left to that one.
    /// </summary>
    List<Variant> Variants(List<MethodBase> methods, bool ctor)
    {
        List<Variant> full = new List<Variant>();
        List<Variant> shorter = new List<Variant>();
        foreach (MethodBase m in methods)
        {
            ParameterInfo[] ps = m.GetParameters();
            int least = ps.Length;
            while (least > 0 && ps[least - 1].IsOptional && ps[least - 1].HasDefaultValue) least--;
            for (int given = ps.Length; given >= least; given--)
            {
                Variant v = new Variant { Method = m, Given = given, IsStatic = ctor || m.IsStatic };
                v.LuaParams = ps.Take(given).Where(p => !p.IsOut).ToList();
                // An instance form counts one more slot, for self.
                v.Count = v.LuaParams.Count + (v.IsStatic ? 0 : 1);
                (given == ps.Length ? full : shorter).Add(v);
            }
        }
        // A value type without a parameterless constructor gets an extra form with no method. Call
        // writes it as new T(), which yields the default value.
        if (ctor && type.IsValueType && !methods.Any(m => m.GetParameters().Length == 0))
            full.Insert(0, new Variant { Method = null, Given = 0, IsStatic = true, LuaParams = new List<ParameterInfo>(), Count = 0 });
        List<Variant> kept = new List<Variant>();
        foreach (Variant v in full.Concat(shorter))
        {
            // Full forms are seen first, so a shorter form with the same count and Lua types as
            // one already kept is dropped. With f(int a, int b = 1) and f(int a), the one-argument
            // form of the first yields to the second.
            if (kept.Any(o => o.Count == v.Count && SameLuaTypes(o, v))) continue;
            kept.Add(v);
        }
        // When one name has both static and instance forms, the instance forms also check self's
        // type from slot 1. This lets them be told apart from static forms with the same count.
        bool mixed = kept.Any(v => v.IsStatic) && kept.Any(v => !v.IsStatic) && !ctor;
        foreach (Variant v in kept)
        {
            v.Types = v.LuaParams.Select(p => p.ParameterType.IsByRef ? p.ParameterType.GetElementType() : p.ParameterType).ToList();
            // Otherwise the checks start after self at slot 2, or at slot 1 for static forms.
            v.Start = v.IsStatic ? 1 : 2;
            if (mixed && !v.IsStatic)
            {
                v.Types.Insert(0, type);
                v.Start = 1;
            }
        }
        // Forms are ordered by count, then slot by slot by Rank so that typed checks come before
        // looser ones, then full forms before shorter ones. OrderBy is stable, so ties keep their
        // earlier order.
        return kept.OrderBy(v => v.Count).ThenBy(v => v, Comparer<Variant>.Create(CompareVariants)).ThenBy(v => shorter.Contains(v) ? 1 : 0).ToList();
    }

    static bool SameLuaTypes(Variant a, Variant b)
    {
        return a.LuaParams.Count == b.LuaParams.Count && a.LuaParams.Zip(b.LuaParams, (x, y) => x.ParameterType == y.ParameterType).All(x => x);
    }

    /// <summary>Typed forms before looser ones: values and strings (in declared order), classes
    /// (deeper-derived first), interfaces, object last.</summary>
    static int Rank(Type t)
    {
        // For example, int and string rank 0, a class deriving from Exception ranks 98, an
        // interface ranks 900 and object ranks 1000.
        if (t == typeof(object)) return 1000;
        if (t.IsValueType || t == typeof(string)) return 0;
        if (t.IsInterface) return 900;
        int depth = 0;
        for (Type b = t.BaseType; b != null; b = b.BaseType) depth++;
        return 100 - depth;
    }

    static int CompareVariants(Variant a, Variant b)
    {
        // Only the slots both forms have are compared; when those tie, the result is 0.
        for (int i = 0; i < a.Types.Count && i < b.Types.Count; i++)
        {
            int c = Rank(a.Types[i]).CompareTo(Rank(b.Types[i]));
            if (c != 0) return c;
        }
        return 0;
    }

    void WriteFunction(string name, List<MethodBase> methods, bool ctor)
    {
        List<Variant> variants = Variants(methods, ctor);
        List<string> lines = new List<string>();
        // A single non-constructor form checks the argument count and reads every value with
        // checking reads. Constructors always take the count-dispatch path, so their error message
        // names New.
        if (variants.Count == 1 && !ctor)
        {
            lines.Add("ToLua.CheckArgsCount(L, " + variants[0].Count + ");");
            lines.AddRange(Call(variants[0], true, ctor));
        }
        else
        {
            lines.Add("int count = LuaDLL.lua_gettop(L);");
            lines.Add("");
            for (int i = 0; i < variants.Count; i++)
            {
                Variant v = variants[i];
                // A form alone at its count needs no type test and reads with checking reads.
                // Forms that share a count are guarded by CheckTypes and then read with converting
                // reads.
                bool unique = variants.Count(o => o.Count == v.Count) == 1;
                string cond = "count == " + v.Count;
                if (!unique) cond += " && TypeChecker.CheckTypes<" + string.Join(", ", v.Types.Select(t => Program.TypeName(t))) + ">(L, " + v.Start + ")";
                lines.Add((i == 0 ? "if (" : "else if (") + cond + ")");
                lines.Add("{");
                lines.AddRange(Call(v, unique, ctor).Select(l => l.Length == 0 ? l : "\t" + l));
                lines.Add("}");
            }
            lines.Add("else");
            lines.Add("{");
            // No form matched, so a Lua error naming the function is raised.
            lines.Add("\treturn LuaDLL.luaL_throw(L, \"invalid arguments to " + (ctor ? "ctor method: " + tnPlain + ".New" : "method: " + tnPlain + "." + name) + "\");");
            lines.Add("}");
        }
        body.Append(Function(name, lines));
    }

    static bool IsScriptable(Type t)
    {
        // Walks the bases only, matching ScriptableObject by full name; the type itself does not
        // count.
        for (Type b = t.BaseType; b != null; b = b.BaseType)
            if (b.FullName == "UnityEngine.ScriptableObject") return true;
        return false;
    }

    /// <summary>
    /// Emits the statements for one form in this order: read self, read each given parameter from
    /// consecutive slots, make the call and push any return value. It then stores a value-type self
    /// back and pushes every ref and out value. The returned count equals the number of values
    /// pushed.
    /// </summary>
    List<string> Call(Variant v, bool check, bool ctor)
    {
        List<string> lines = new List<string>();
        MethodBase m = v.Method;
        bool instance = !v.IsStatic;
        if (instance) lines.Add(tn + " obj = " + SelfCheck() + ";");
        // A null method is the default-value form of a value type, which takes no arguments.
        ParameterInfo[] ps = m == null ? new ParameterInfo[0] : m.GetParameters().Take(v.Given).ToArray();
        int pos = instance ? 2 : 1;
        List<string> callArgs = new List<string>();
        List<(Type, string)> outs = new List<(Type, string)>();
        for (int i = 0; i < ps.Length; i++)
        {
            Type pt = ps[i].ParameterType;
            Type et = pt.IsByRef ? pt.GetElementType() : pt;
            string arg = "arg" + i;
            // Delegate parameter types are noted for DelegateFactory.Wraps.cs.
            Program.NeedDelegate(et);
            if (ps[i].IsOut)
            {
                // An out parameter is declared without a value and takes no stack slot.
                lines.Add(Program.TypeName(et) + " " + arg + ";");
                callArgs.Add("out " + arg);
                outs.Add((et, arg));
                continue;
            }
            lines.Add(Program.TypeName(et) + " " + arg + " = " + ArgExpression(et, pos, check) + ";");
            pos++;
            // A ref parameter is read from Lua and is also pushed back after the call.
            if (pt.IsByRef)
            {
                callArgs.Add("ref " + arg);
                outs.Add((et, arg));
            }
            else callArgs.Add(arg);
        }
        string argList = string.Join(", ", callArgs);
        int returns = 0;
        if (ctor)
        {
            // A ScriptableObject made with new has no engine object behind it: Unity makes them with CreateInstance.
            lines.Add(tn + " obj = " + (IsScriptable(type) && argList.Length == 0 ? "global::UnityEngine.ScriptableObject.CreateInstance<" + tn + ">()" : "new " + tn + "(" + argList + ")") + ";");
            lines.Add(Push(type, "obj"));
            returns = 1;
        }
        else
        {
            MethodInfo mi = (MethodInfo)m;
            string target = instance ? "obj" : tn;
            string call;
            // get_Item becomes an index expression with the arguments inside the brackets.
            if (mi.IsSpecialName && mi.Name == "get_Item") call = target + "[" + argList + "]";
            else if (mi.IsSpecialName && mi.Name == "set_Item") call = null;
            else call = target + "." + mi.Name + "(" + argList + ")";
            if (mi.IsSpecialName && mi.Name == "set_Item")
            {
                // The last argument is the value and the rest are indexes, so set_Item(arg0, arg1)
                // is written as obj[arg0] = arg1.
                lines.Add(target + "[" + string.Join(", ", callArgs.Take(callArgs.Count - 1)) + "] = " + callArgs.Last() + ";");
            }
            else if (mi.ReturnType == typeof(void))
            {
                lines.Add(call + ";");
            }
            else
            {
                // A delegate return type is noted as well.
                Program.NeedDelegate(mi.ReturnType);
                lines.Add(Program.TypeName(mi.ReturnType) + " o = " + call + ";");
                lines.Add(Push(mi.ReturnType, "o"));
                returns = 1;
            }
        }
        // A value-type self was read as an unboxed copy, so it is stored back into slot 1 after
        // the call.
        if (instance && type.IsValueType) lines.Add("ToLua.SetBack(L, 1, obj);");
        // For bool TryGet(int key, out string v) on a class, this pushes the bool and then v,
        // returning 2.
        foreach ((Type t, string name) in outs)
        {
            lines.Add(Push(t, name));
            returns++;
        }
        lines.Add("return " + returns + ";");
        return lines;
    }

    string SelfCheck()
    {
        // Value types and Unity objects are checked through typeof; other types go through the
        // generic CheckObject.
        if (type.IsValueType || Program.IsUnityObject(type)) return "(" + tn + ")ToLua.CheckObject(L, 1, typeof(" + tn + "))";
        return "(" + tn + ")ToLua.CheckObject<" + tn + ">(L, 1)";
    }

    // ---------------------------------------------------------------- reading and pushing values

    public static string ArgExpression(Type t, int pos, bool check)
    {
        // With check set, the reads raise a Lua error on a wrong type; without it, they convert,
        // which is used where CheckTypes has already guarded the call. Branch order matters:
        // built-ins and special types come before the general value-type, delegate and
        // reference-type branches.
        string n = Program.TypeName(t);
        string at = "(L, " + pos + ")";
        if (t == typeof(bool)) return check ? "LuaDLL.luaL_checkboolean" + at : "LuaDLL.lua_toboolean" + at;
        if (t == typeof(string)) return check ? "ToLua.CheckString" + at : "ToLua.ToString" + at;
        if (t == typeof(long)) return check ? "LuaDLL.tolua_checkint64" + at : "LuaDLL.tolua_toint64" + at;
        if (t == typeof(ulong)) return check ? "LuaDLL.tolua_checkuint64" + at : "LuaDLL.tolua_touint64" + at;
        // LuaInteger64 is read with the checking call whatever check says.
        if (t == Program.LuaInteger64) return "(LuaInteger64)LuaDLL.tolua_checkint64" + at;
        if (Program.IsNumber(t)) return "(" + n + ")" + (check ? "LuaDLL.luaL_checknumber" : "LuaDLL.lua_tonumber") + at;
        if (t == typeof(Type)) return "ToLua.CheckMonoType" + at;
        if (t == typeof(object)) return "ToLua.ToVarObject" + at;
        if (Program.IsLuaValue(t)) return "ToLua.To" + t.Name + at;
        if (t == Program.LayerMask) return "ToLua.ToLayerMask" + at;
        if (t.FullName == "LuaInterface.LuaByteBuffer") return "new LuaByteBuffer(ToLua.CheckByteBuffer" + at + ")";
        if (t.IsValueType && !t.IsEnum) return "StackTraits<" + n + ">.Check" + at;
        if (Program.IsDelegate(t)) return "(" + n + ")ToLua.CheckDelegate<" + n + ">" + at;
        if (t == typeof(System.Collections.IEnumerator)) return "ToLua.CheckIter" + at;
        // Past this point, when check is false, the remaining types are read through ToObject with
        // a cast. These include LuaFunction, LuaTable, enums, arrays, Unity objects and other
        // objects.
        if (!check) return "(" + n + ")ToLua.ToObject" + at;
        if (t == Program.LuaFunctionType) return "ToLua.CheckLuaFunction" + at;
        if (t == Program.LuaTableType) return "ToLua.CheckLuaTable" + at;
        if (t.IsEnum) return "(" + n + ")ToLua.CheckObject(L, " + pos + ", typeof(" + n + "))";
        if (t.IsArray)
        {
            Type e = t.GetElementType();
            // A byte array is read as a byte buffer; other arrays use the checker for their
            // element kind.
            if (e == typeof(byte)) return "ToLua.CheckByteBuffer" + at;
            if (e == typeof(string)) return "ToLua.CheckStringArray" + at;
            if (Program.IsNumber(e)) return "ToLua.CheckNumberArray<" + Program.TypeName(e) + ">" + at;
            if (e == typeof(bool)) return "ToLua.CheckBoolArray" + at;
            if (e.IsValueType && !e.IsEnum) return "ToLua.CheckStructArray<" + Program.TypeName(e) + ">" + at;
            return "ToLua.CheckObjectArray<" + Program.TypeName(e) + ">" + at;
        }
        if (t.IsValueType) return "StackTraits<" + n + ">.Check" + at;
        if (Program.IsUnityObject(t)) return "(" + n + ")ToLua.CheckObject(L, " + pos + ", typeof(" + n + "))";
        return "(" + n + ")ToLua.CheckObject<" + n + ">" + at;
    }

    public static string Push(Type t, string value)
    {
        // The order selects the pusher. bool and string come first, and 64-bit integers go through
        // the int64 pushers. float, double and decimal are pushed as numbers, and other numeric
        // primitives as integers.
        if (t == typeof(bool)) return "LuaDLL.lua_pushboolean(L, " + value + ");";
        if (t == typeof(string)) return "LuaDLL.lua_pushstring(L, " + value + ");";
        if (t == typeof(long)) return "LuaDLL.tolua_pushint64(L, " + value + ");";
        if (t == typeof(ulong)) return "LuaDLL.tolua_pushuint64(L, " + value + ");";
        if (t == Program.LuaInteger64) return "LuaDLL.tolua_pushint64(L, (long)" + value + ");";
        if (t == typeof(float) || t == typeof(double) || t == typeof(decimal)) return "LuaDLL.lua_pushnumber(L, " + value + ");";
        if (Program.IsNumber(t)) return "LuaDLL.lua_pushinteger(L, " + value + ");";
        if (t == Program.LayerMask) return "ToLua.PushLayerMask(L, " + value + ");";
        // These kinds all go through the ToLua.Push overloads. After them, Unity objects, other
        // value types, sealed types and finally all remaining objects each get their own call.
        if (t.IsEnum || t.IsArray || t == typeof(object) || t == typeof(Type) || Program.IsDelegate(t) || Program.IsLuaValue(t)
            || t == Program.LuaFunctionType || t == Program.LuaTableType || t == typeof(System.Collections.IEnumerator)
            || (t.IsGenericType && t.GetGenericTypeDefinition() == typeof(Nullable<>)))
            return "ToLua.Push(L, " + value + ");";
        if (Program.IsUnityObject(t)) return "ToLua.Push(L, " + value + ");";
        if (t.IsValueType) return "ToLua.PushValue(L, " + value + ");";
        if (Program.IsSealed(t)) return "ToLua.PushSealed(L, " + value + ");";
        return "ToLua.PushObject(L, " + value + ");";
    }

    // ---------------------------------------------------------------- fields, properties, events

    void WriteVar(string name, Type t, bool isStatic, bool canRead, bool canWrite)
    {
        // Registers the getter and setter names, with null for a missing side.
        Program.NeedDelegate(t);
        reg.Append("\t\tL.RegVar(\"" + name + "\", " + (canRead ? "get_" + name : "null") + ", " + (canWrite ? "set_" + name : "null") + ");\n");
        string vt = Program.TypeName(t);
        if (canRead)
        {
            // A static getter reads through the type name; an instance getter goes through
            // InstanceVar.
            if (isStatic) body.Append(Function("get_" + name, new[] { Push(t, tn + "." + name), "return 1;" }));
            else body.Append(InstanceVar("get_" + name, name, new[] { vt + " ret = obj." + name + ";", Push(t, "ret"), "return 1;" }));
        }
        if (canWrite)
        {
            // The new value is always read from slot 2 with a checking read.
            string read = vt + " arg0 = " + ArgExpression(t, 2, true) + ";";
            if (isStatic) body.Append(Function("set_" + name, new[] { read, tn + "." + name + " = arg0;", "return 0;" }));
            else
            {
                List<string> lines = new List<string> { read, "obj." + name + " = arg0;" };
                // A value-type object is stored back after the assignment, since obj holds a copy.
                if (type.IsValueType) lines.Add("ToLua.SetBack(L, 1, obj);");
                lines.Add("return 0;");
                body.Append(InstanceVar("set_" + name, name, lines));
            }
        }
    }

    string InstanceVar(string fn, string name, IEnumerable<string> lines)
    {
        StringBuilder sb = new StringBuilder();
        // o is declared outside try so the catch can pass it to toluaL_exception along with the
        // attempt-to-index message. The object is read with ToObject and cast without a check.
        sb.Append("\n\t[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]\n\tstatic int " + fn + "(IntPtr L)\n\t{\n\t\tobject o = null;\n\n\t\ttry\n\t\t{\n");
        sb.Append("\t\t\to = ToLua.ToObject(L, 1);\n");
        sb.Append("\t\t\t" + tn + " obj = (" + tn + ")o;\n");
        foreach (string line in lines) sb.Append("\t\t\t" + line + "\n");
        sb.Append("\t\t}\n\t\tcatch (Exception e)\n\t\t{\n\t\t\treturn LuaDLL.toluaL_exception(L, e, o, \"attempt to index " + name + " on a nil value\");\n\t\t}\n\t}\n");
        return sb.ToString();
    }

    void WriteEvent(EventInfo ev)
    {
        // The getter pushes a new EventObject carrying the event's full name. The setter accepts
        // only userdata at slot 2, read as an EventObject, and adds or removes according to its
        // op; any other value raises the error about += and -=.
        Type ht = ev.EventHandlerType;
        Program.NeedDelegate(ht);
        string ht_ = Program.TypeName(ht);
        bool isStatic = ev.AddMethod.IsStatic;
        string full = tnPlain + "." + ev.Name;
        reg.Append("\t\tL.RegVar(\"" + ev.Name + "\", get_" + ev.Name + ", set_" + ev.Name + ");\n");
        body.Append("\n\t[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]\n\tstatic int get_" + ev.Name + "(IntPtr L)\n\t{\n");
        body.Append("\t\tToLua.Push(L, new EventObject(\"" + full + "\"));\n\t\treturn 1;\n\t}\n");
        List<string> lines = new List<string>();
        if (!isStatic)
        {
            lines.Add(tn + " obj = " + SelfCheck() + ";");
        }
        string target = isStatic ? tn : "obj";
        lines.Add("EventObject arg0 = null;");
        lines.Add("");
        lines.Add("if (LuaDLL.lua_isuserdata(L, 2) != 0)");
        lines.Add("{");
        lines.Add("\targ0 = (EventObject)ToLua.ToObject(L, 2);");
        lines.Add("}");
        lines.Add("else");
        lines.Add("{");
        lines.Add("\treturn LuaDLL.luaL_throw(L, \"The event '" + full + "' can only appear on the left hand side of += or -= when used outside of the type '" + tnPlain + "'\");");
        lines.Add("}");
        lines.Add("");
        lines.Add("if (arg0.op == EventOp.Add)");
        lines.Add("{");
        // Adding wraps the EventObject's function in a new delegate through DelegateTraits.
        lines.Add("\t" + ht_ + " ev = (" + ht_ + ")DelegateTraits<" + ht_ + ">.Create(arg0.func);");
        lines.Add("\t" + target + "." + ev.Name + " += ev;");
        lines.Add("}");
        lines.Add("else if (arg0.op == EventOp.Sub)");
        lines.Add("{");
        // Removing fetches the event's current handler through LuaMisc.GetEventHandler and walks
        // its invocation list. It removes the first LuaDelegate whose func equals the given one
        // and delays that function's disposal. The EventObject's own function is disposed either
        // way.
        lines.Add("\t" + ht_ + " ev = (" + ht_ + ")LuaMisc.GetEventHandler(" + (isStatic ? "null" : "obj") + ", typeof(" + tn + "), \"" + ev.Name + "\");");
        lines.Add("\tDelegate[] ds = ev.GetInvocationList();");
        lines.Add("\tLuaState state = LuaState.Get(L);");
        lines.Add("");
        lines.Add("\tfor (int i = 0; i < ds.Length; i++)");
        lines.Add("\t{");
        lines.Add("\t\tev = (" + ht_ + ")ds[i];");
        lines.Add("\t\tLuaDelegate ld = ev.Target as LuaDelegate;");
        lines.Add("");
        lines.Add("\t\tif (ld != null && ld.func == arg0.func)");
        lines.Add("\t\t{");
        lines.Add("\t\t\t" + target + "." + ev.Name + " -= ev;");
        lines.Add("\t\t\tstate.DelayDispose(ld.func);");
        lines.Add("\t\t\tbreak;");
        lines.Add("\t\t}");
        lines.Add("\t}");
        lines.Add("");
        lines.Add("\targ0.func.Dispose();");
        lines.Add("}");
        lines.Add("");
        lines.Add("return 0;");
        body.Append(Function("set_" + ev.Name, lines));
    }

    void WriteDelegateCreator(Type d)
    {
        // Registered under the delegate's simple name, with the function name built like
        // DelegateFactoryWriter's Id. The generated body creates a plain delegate from one
        // argument, or a self-bound one when a LuaTable follows.
        Program.NeedDelegate(d);
        string fn = Program.TypeName(d, false).Replace('.', '_').Replace("<", "_").Replace(">", "_").Replace(", ", "_");
        reg.Append("\t\tL.RegFunction(\"" + d.Name + "\", " + fn + ");\n");
        string dn = Program.TypeName(d);
        body.Append(Function(fn, new[]
        {
            "int count = LuaDLL.lua_gettop(L);",
            "LuaFunction func = ToLua.CheckLuaFunction(L, 1);",
            "",
            "if (count == 1)",
            "{",
            "\tDelegate arg1 = DelegateTraits<" + dn + ">.Create(func);",
            "\tToLua.Push(L, arg1);",
            "}",
            "else",
            "{",
            "\tLuaTable self = ToLua.CheckLuaTable(L, 2);",
            "\tDelegate arg1 = DelegateTraits<" + dn + ">.Create(func, self);",
            "\tToLua.Push(L, arg1);",
            "}",
            "return 1;",
        }));
    }
}
