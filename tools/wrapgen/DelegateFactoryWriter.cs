/*
 * Produces, as one string, the C# source of a partial DelegateFactory class for a given list of
 * delegate types. Write first emits RegisterWraps with four registration lines per delegate. It
 * then calls WriteDelegate for each type to append its creator, its Check_ and Push_ methods and a
 * nested _Event adapter class. Both passes take member names from Id, so each factory.X in
 * RegisterWraps names a member written later. An empty list yields an empty RegisterWraps and
 * nothing else.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Text;

/// <summary>Writes DelegateFactory.Wraps.cs: the delegate types the generated wraps take that the other pieces lack.</summary>
static class DelegateFactoryWriter
{
    /// <summary>
    /// Delegates are written in the order given, with no sorting or duplicate check here; the
    /// caller passes them already sorted.
    /// </summary>
    public static string Write(List<Type> delegates)
    {
        StringBuilder sb = new StringBuilder();
        sb.Append("using System;\nusing LuaInterface;\n\n");
        sb.Append("/// <summary>\n");
        sb.Append("/// The delegate types the generated wraps take that DelegateFactory's other pieces do not hold: their\n");
        sb.Append("/// creators, checks, pushers and adapter (_Event) classes, in the pieces' own form, and their lines\n");
        sb.Append("/// for Register (which calls RegisterWraps last).\n");
        sb.Append("/// </summary>\n");
        sb.Append("public partial class DelegateFactory\n{\n");
        sb.Append("\tstatic void RegisterWraps()\n\t{\n");
        foreach (Type d in delegates)
        {
            string n = Program.TypeName(d);
            string id = Id(d);
            // Each delegate is registered four ways, in dict and in the DelegateTraits, TypeTraits
            // and StackTraits tables. All four point at the creator, Check_ and Push_ members that
            // WriteDelegate emits for the same id.
            sb.Append("\t\tdict.Add(typeof(" + n + "), new DelegateFactory.DelegateCreate(factory." + id + "));\n");
            sb.Append("\t\tDelegateTraits<" + n + ">.Init(new DelegateFactory.DelegateCreate(factory." + id + "));\n");
            sb.Append("\t\tTypeTraits<" + n + ">.Init(new global::System.Func<IntPtr, int, bool>(factory.Check_" + id + "));\n");
            sb.Append("\t\tStackTraits<" + n + ">.Push = new global::System.Action<IntPtr, " + n + ">(factory.Push_" + id + ");\n");
        }
        sb.Append("\t}\n");
        foreach (Type d in delegates) WriteDelegate(sb, d);
        sb.Append("}\n");
        return sb.ToString();
    }

    /// <summary>
    /// Makes an identifier from the unqualified C# name by turning dots, angle brackets and
    /// comma-space pairs into underscores, so System.Func&lt;int, string&gt; becomes
    /// System_Func_int_string_.
    /// </summary>
    static string Id(Type d)
    {
        return Program.TypeName(d, false).Replace('.', '_').Replace("<", "_").Replace(">", "_").Replace(", ", "_");
    }

    static void WriteDelegate(StringBuilder sb, Type d)
    {
        string n = Program.TypeName(d);
        string id = Id(d);
        MethodInfo invoke = d.GetMethod("Invoke");
        ParameterInfo[] ps = invoke.GetParameters();
        // The signature comes from Invoke, and the parameters are named param0, param1 and so on;
        // the null stub and both adapter methods share these names.
        string decl = string.Join(", ", ps.Select((p, i) => Program.TypeName(p.ParameterType) + " param" + i));
        bool isVoid = invoke.ReturnType == typeof(void);
        string rt = isVoid ? "void" : Program.TypeName(invoke.ReturnType);

        sb.Append("\n\tpublic " + n + " " + id + "(LuaFunction func, LuaTable self, bool flag)\n\t{\n");
        // With no Lua function the creator returns a delegate that does nothing and, for a
        // non-void type, returns the default value.
        sb.Append("\t\tif (func == null)\n\t\t{\n");
        sb.Append("\t\t\treturn delegate(" + decl + ") { return" + (isVoid ? "" : " default(" + rt + ")") + "; };\n\t\t}\n");
        // Without flag the delegate calls Call; with it, the delegate calls CallWithSelf, which
        // passes the LuaTable self as the first Lua argument. In both branches the delegate's
        // Method is stored on the adapter.
        sb.Append("\t\tif (!flag)\n\t\t{\n");
        sb.Append("\t\t\t" + id + "_Event target = new " + id + "_Event(func);\n");
        sb.Append("\t\t\t" + n + " result = new " + n + "(target.Call);\n");
        sb.Append("\t\t\ttarget.method = result.Method;\n\t\t\treturn result;\n\t\t}\n");
        sb.Append("\t\telse\n\t\t{\n");
        sb.Append("\t\t\t" + id + "_Event target = new " + id + "_Event(func, self);\n");
        sb.Append("\t\t\t" + n + " result = new " + n + "(target.CallWithSelf);\n");
        sb.Append("\t\t\ttarget.method = result.Method;\n\t\t\treturn result;\n\t\t}\n\t}\n\n");
        sb.Append("\tbool Check_" + id + "(IntPtr L, int pos)\n\t{\n");
        sb.Append("\t\treturn TypeChecker.CheckDelegateType(typeof(" + n + "), L, pos);\n\t}\n\n");
        sb.Append("\tvoid Push_" + id + "(IntPtr L, " + n + " o)\n\t{\n\t\tToLua.Push(L, o);\n\t}\n\n");
        sb.Append("\tclass " + id + "_Event : LuaDelegate\n\t{\n");
        sb.Append("\t\tpublic " + id + "_Event(LuaFunction func) : base(func) { }\n");
        sb.Append("\t\tpublic " + id + "_Event(LuaFunction func, LuaTable self) : base(func, self) { }\n");
        foreach (bool withSelf in new[] { false, true })
        {
            sb.Append("\n\t\tpublic " + rt + " " + (withSelf ? "CallWithSelf" : "Call") + "(" + decl + ")\n\t\t{\n");
            // The emitted body puts the pushes and the protected call between BeginPCall and
            // EndPCall, and it reads any return value through CheckValue before EndPCall.
            sb.Append("\t\t\tfunc.BeginPCall();\n");
            if (withSelf) sb.Append("\t\t\tfunc.Push(self);\n");
            for (int i = 0; i < ps.Length; i++) sb.Append("\t\t\tfunc.Push(param" + i + ");\n");
            sb.Append("\t\t\tfunc.PCall();\n");
            if (!isVoid) sb.Append("\t\t\t" + rt + " ret = func.CheckValue<" + rt + ">();\n");
            sb.Append("\t\t\tfunc.EndPCall();\n");
            if (!isVoid) sb.Append("\t\t\treturn ret;\n");
            sb.Append("\t\t}\n");
        }
        sb.Append("\t}\n");
    }
}
