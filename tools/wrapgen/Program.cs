/*
 * Regenerates tolua binding sources from the compiled program. Main loads the DLLs in the build
 * folder into a private load context and scans LuaBinder.cs for every XWrap.Register(L) call. For
 * wraps marked as generated, it resolves the exposed type from their doc comment and hands them to
 * WrapWriter; other wraps only add their registered type to the wrapped set. WrapWriter reports
 * delegate types through NeedDelegate while it writes, so WriteDelegateFactory runs after all
 * wraps. The type-name helpers convert between reflection types and C# source text in both
 * directions, and files are written only when their text changes.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Text.RegularExpressions;

/// <summary>
/// Rewrites the tolua wraps LuaBinder registers that this tool generates (the *Wrap.cs
/// files whose summary reads "Exposes T to Lua ... (tolua's generated wrap)") and
/// DelegateFactory.Wraps.cs from the built assemblies, in the form of tolua's other wraps: every public
/// member of the type (and of its bases up to the first one with a wrap of its own), overloads
/// told apart by argument count and TypeChecker.CheckTypes, a branch per count that default
/// parameters allow. A member carrying an attribute named NoToLuaAttribute is not bound.
/// Usage: wrapgen &lt;repo root&gt; [--bare] (the solution built first; see run.sh).
/// </summary>
static class Program
{
    static string root;
    static string srcDir;
    static readonly List<Assembly> assemblies = new List<Assembly>();
    /// <summary>
    /// Holds every type that a LuaBinder-registered wrap exposes, generated or not; IsWrapped
    /// consults it to decide whether base members are flattened into a wrap.
    /// </summary>
    static readonly HashSet<Type> wrapped = new HashSet<Type>();
    /// <summary>
    /// Filled by NeedDelegate while wraps are written and read by WriteDelegateFactory, so its
    /// content depends on every WrapWriter having run.
    /// </summary>
    static readonly HashSet<Type> neededDelegates = new HashSet<Type>();

    static int Main(string[] args)
    {
        root = Path.GetFullPath(args.Length > 0 ? args[0] : ".");
        srcDir = Path.Combine(root, "002_dataconfig", "src");
        if (args.Contains("--bare")) return WriteBare();
        string binDir = Path.Combine(root, "start", "bin", "Debug", "net10.0");
        BinContext context = new BinContext(binDir);
        // Ordinal sorting fixes the search order, so when two assemblies hold the same type name,
        // FindFullType and FindNamed pick the same one on every run. DLLs whose names start with
        // start are left out.
        foreach (string dll in Directory.GetFiles(binDir, "*.dll").Where(p => !Path.GetFileName(p).StartsWith("start")).OrderBy(p => p, StringComparer.Ordinal))
        {
            // A DLL that cannot be loaded is skipped without a message.
            try { assemblies.Add(context.LoadFromAssemblyName(new AssemblyName(Path.GetFileNameWithoutExtension(dll)))); } catch (Exception) { }
        }
        // The assemblies holding object and Stack<> come last, so runtime types resolve only after
        // the program's own assemblies have been searched.
        assemblies.Add(typeof(object).Assembly);
        assemblies.Add(typeof(Stack<>).Assembly);

        string binder = File.ReadAllText(Path.Combine(srcDir, "LuaBinder.cs"));
        // Files are keyed by name without extension; when several folders hold the same name, only
        // the first path listed is used.
        Dictionary<string, string> files = Directory.GetFiles(srcDir, "*Wrap.cs", SearchOption.AllDirectories)
            .GroupBy(p => Path.GetFileNameWithoutExtension(p)).ToDictionary(g => g.Key, g => g.First());
        List<WrapFile> generated = new List<WrapFile>();
        foreach (Match m in Regex.Matches(binder, @"\b(\w+Wrap)\.Register\(L\)"))
        {
            string name = m.Groups[1].Value;
            // Names are recorded even when no file is found, since IsWrapped matches wrap names as
            // well as types.
            wrapNames.Add(name);
            if (!files.TryGetValue(name, out string path)) continue;
            string text = File.ReadAllText(path);
            // Captures the typeof argument of BeginClass or BeginEnum, lazily, up to the first
            // comma or closing parenthesis.
            Match begin = Regex.Match(text, @"L\.Begin(Class|Enum)\(typeof\((.+?)\)(,|\);)");
            bool isGenerated = text.Contains("(tolua's generated wrap):");
            Type type = null;
            if (isGenerated)
            {
                Match head = Regex.Match(text, @"/// Exposes (.+?) to Lua under the name");
                // The doc comment is XML, so generic brackets arrive as &lt; and &gt; and are
                // decoded before parsing.
                type = ResolveTypeText(System.Net.WebUtility.HtmlDecode(head.Groups[1].Value));
                // A generated wrap whose type cannot be resolved stops the run with exit code 1
                // before any file is written.
                if (type == null) { Console.Error.WriteLine("wrapgen: cannot resolve the type of " + name); return 1; }
                generated.Add(new WrapFile { ClassName = name, Path = path, Text = text, Type = type });
            }
            else if (begin.Success)
            {
                type = ResolveTypeText(begin.Groups[2].Value);
            }
            if (type != null) wrapped.Add(type);
        }

        int written = 0;
        foreach (WrapFile w in generated)
        {
            string text = new WrapWriter(w).Write();
            // A wrap is written and counted only when its text changes.
            if (text != w.Text) { File.WriteAllText(w.Path, text); written++; }
        }
        // Must come after the loop above, since writing the wraps is what fills neededDelegates.
        written += WriteDelegateFactory() ? 1 : 0;
        Console.WriteLine("wrapgen: " + generated.Count + " generated wraps, " + written + " file(s) rewritten");
        return 0;
    }

    /// <summary>Loads the program's assemblies from its build folder, beside the generator's own runtime.</summary>
    class BinContext : System.Runtime.Loader.AssemblyLoadContext
    {
        readonly string dir;

        public BinContext(string dir) { this.dir = dir; }

        /// <summary>
        /// Resolves a dependency by simple name from the build folder. Returning null lets the
        /// default context supply it, which is how the runtime's own assemblies are found.
        /// </summary>
        protected override Assembly Load(AssemblyName name)
        {
            string path = Path.Combine(dir, name.Name + ".dll");
            return File.Exists(path) ? LoadFromAssemblyPath(path) : null;
        }
    }

    internal class WrapFile
    {
        public string ClassName;
        public string Path;
        public string Text;
        public Type Type;
    }

    // ---------------------------------------------------------------- type names

    static readonly Dictionary<Type, string> aliases = new Dictionary<Type, string>
    {
        { typeof(int), "int" }, { typeof(uint), "uint" }, { typeof(long), "long" }, { typeof(ulong), "ulong" },
        { typeof(short), "short" }, { typeof(ushort), "ushort" }, { typeof(byte), "byte" }, { typeof(sbyte), "sbyte" },
        { typeof(float), "float" }, { typeof(double), "double" }, { typeof(decimal), "decimal" }, { typeof(bool), "bool" },
        { typeof(char), "char" }, { typeof(string), "string" }, { typeof(object), "object" }, { typeof(void), "void" },
    };

    static Type ResolveTypeText(string text)
    {
        int pos = 0;
        // Every global:: prefix is dropped first; parsing starts at 0, and any text after the type
        // is ignored.
        return ParseType(text.Replace("global::", ""), ref pos);
    }

    /// <summary>
    /// Parses a C# type name by recursive descent: a dotted name, an optional argument list, nested
    /// .Name parts and [] suffixes, leaving pos just past what it read. For Dictionary&lt;string,
    /// List&lt;int&gt;&gt;[] it reads Dictionary, then recurses for string and for List&lt;int&gt;.
    /// It finds Dictionary with arity 2, closes it over both arguments and then makes the array
    /// type.
    /// </summary>
    static Type ParseType(string s, ref int pos)
    {
        while (pos < s.Length && s[pos] == ' ') pos++;
        int start = pos;
        while (pos < s.Length && (char.IsLetterOrDigit(s[pos]) || s[pos] == '_' || s[pos] == '.')) pos++;
        string name = s.Substring(start, pos - start);
        List<Type> args = new List<Type>();
        if (pos < s.Length && s[pos] == '<')
        {
            pos++;
            while (true)
            {
                args.Add(ParseType(s, ref pos));
                while (pos < s.Length && s[pos] == ' ') pos++;
                if (s[pos] == ',') { pos++; continue; }
                if (s[pos] == '>') { pos++; break; }
            }
        }
        Type t = aliases.FirstOrDefault(kv => kv.Value == name).Key;
        if (t == null && name == "System.Object") t = typeof(object);
        if (t == null) t = FindType(name, args.Count);
        // A type nested in a generic one (Outer<T>.Inner) takes the outer type's arguments.
        while (t != null && pos + 1 < s.Length && s[pos] == '.' && char.IsLetter(s[pos + 1]))
        {
            int nestedStart = ++pos;
            while (pos < s.Length && (char.IsLetterOrDigit(s[pos]) || s[pos] == '_')) pos++;
            t = t.GetNestedType(s.Substring(nestedStart, pos - nestedStart), BindingFlags.Public | BindingFlags.NonPublic);
        }
        // If any argument failed to resolve, the whole result is null rather than a partly closed
        // type.
        if (t != null && args.Count > 0) t = args.Contains(null) ? null : t.MakeGenericType(args.ToArray());
        // Each [] pair adds one array level; only rank-one suffixes are read.
        while (t != null && pos + 1 < s.Length && s[pos] == '[' && s[pos + 1] == ']') { pos += 2; t = t.MakeArrayType(); }
        return t;
    }

    /// <summary>
    /// Holds the using namespaces of the DelegateFactory piece being read. WriteDelegateFactory
    /// sets it per file and empties it afterwards, so elsewhere FindType tries full names only.
    /// </summary>
    static List<string> usings = new List<string>();

    static Type FindType(string dotted, int arity)
    {
        // The name as written is tried first, then the name under each using namespace in order;
        // the first hit wins.
        Type found = FindFullType(dotted, arity);
        foreach (string ns in usings)
        {
            if (found != null) break;
            found = FindFullType(ns + "." + dotted, arity);
        }
        return found;
    }

    static Type FindFullType(string dotted, int arity)
    {
        string[] parts = dotted.Split('.');
        // Where the namespace ends is unknown, so every split is tried, longest namespace first,
        // with the rest joined by + for nesting. A.B.C is tried as A.B.C, then A.B+C, then A+B+C.
        // The arity suffix goes on the end, so only the innermost name counts as generic.
        for (int nsLen = parts.Length - 1; nsLen >= 0; nsLen--)
        {
            string full = (nsLen > 0 ? string.Join(".", parts.Take(nsLen)) + "." : "") + string.Join("+", parts.Skip(nsLen));
            foreach (string candidate in arity > 0 ? new[] { full + "`" + arity } : new[] { full })
            {
                foreach (Assembly a in assemblies)
                {
                    Type t = a.GetType(candidate, false);
                    if (t != null) return t;
                }
            }
        }
        return null;
    }

    /// <summary>C# name of a type: global::-qualified (or without, for the messages), aliases for the built-ins.</summary>
    public static string TypeName(Type t, bool global = true)
    {
        if (t.IsByRef) return TypeName(t.GetElementType(), global);
        // A rank-2 array gets one comma, giving int[,].
        if (t.IsArray) return TypeName(t.GetElementType(), global) + "[" + new string(',', t.GetArrayRank() - 1) + "]";
        if (aliases.TryGetValue(t, out string alias)) return alias;
        if (t.IsGenericParameter) return t.Name;
        Type[] args = t.GetGenericArguments();
        List<Type> chain = new List<Type>();
        for (Type c = t; c != null; c = c.DeclaringType) chain.Insert(0, c);
        StringBuilder sb = new StringBuilder();
        if (global) sb.Append("global::");
        if (!string.IsNullOrEmpty(chain[0].Namespace)) sb.Append(chain[0].Namespace).Append('.');
        int used = 0;
        for (int i = 0; i < chain.Count; i++)
        {
            if (i > 0) sb.Append('.');
            string name = chain[i].Name;
            int tick = name.IndexOf('`');
            if (tick >= 0) name = name.Substring(0, tick);
            sb.Append(name);
            // A nested type's generic arguments include those of its outer types, so each level
            // takes only the arguments beyond those already used. For Outer<T>.Inner<U> closed
            // over int and string, Outer gets <int> and Inner gets <string>.
            int own = chain[i].GetGenericArguments().Length - used;
            if (own > 0)
            {
                sb.Append('<').Append(string.Join(", ", args.Skip(used).Take(own).Select(a => TypeName(a, global)))).Append('>');
                used += own;
            }
        }
        return sb.ToString();
    }

    // ---------------------------------------------------------------- type kinds

    static readonly Dictionary<string, Type> named = new Dictionary<string, Type>();

    static Type Named(string fullName)
    {
        // Lookups are cached, null results included, so a type missing from every assembly is
        // searched for only once.
        if (named.TryGetValue(fullName, out Type known)) return known;
        return named[fullName] = FindNamed(fullName);
    }

    static Type FindNamed(string fullName)
    {
        foreach (Assembly a in assemblies)
        {
            Type t = a.GetType(fullName, false);
            if (t != null) return t;
        }
        return null;
    }

    /// <summary>
    /// These are null when no loaded assembly holds the type, and callers either compare against
    /// them or test them for null.
    /// </summary>
    public static Type UnityObject { get { return Named("UnityEngine.Object"); } }
    public static Type MonoBehaviour { get { return Named("UnityEngine.MonoBehaviour"); } }
    public static Type LuaFunctionType { get { return Named("LuaInterface.LuaFunction"); } }
    public static Type LuaTableType { get { return Named("LuaInterface.LuaTable"); } }
    public static Type LuaInteger64 { get { return Named("LuaInterface.LuaInteger64"); } }
    public static Type LayerMask { get { return Named("UnityEngine.LayerMask"); } }
    static readonly string[] luaValueTypes = { "UnityEngine.Vector2", "UnityEngine.Vector3", "UnityEngine.Vector4", "UnityEngine.Quaternion", "UnityEngine.Color" };

    public static bool IsLuaValue(Type t)
    {
        // Matched by full name against luaValueTypes.
        return luaValueTypes.Contains(t.FullName);
    }

    public static bool IsDelegate(Type t)
    {
        return typeof(Delegate).IsAssignableFrom(t) && t != typeof(Delegate) && t != typeof(MulticastDelegate);
    }

    public static bool IsNumber(Type t)
    {
        // char counts as a number here; bool and the pointer-sized integers do not.
        return t.IsPrimitive && t != typeof(bool) && t != typeof(IntPtr) && t != typeof(UIntPtr);
    }

    public static bool IsSealed(Type t)
    {
        if (t.IsSealed) return true;
        // Closed List<> and Dictionary<,> types count as sealed as well.
        return t.IsGenericType && (t.GetGenericTypeDefinition() == typeof(List<>) || t.GetGenericTypeDefinition() == typeof(Dictionary<,>));
    }

    public static bool IsUnityObject(Type t)
    {
        return UnityObject != null && UnityObject.IsAssignableFrom(t);
    }

    static readonly HashSet<string> wrapNames = new HashSet<string>();

    /// <summary>A type has a wrap of its own when one registers it, or one is registered under its tolua name.</summary>
    public static bool IsWrapped(Type t)
    {
        // The name test rebuilds tolua's wrap class name: System.Collections.Generic.List<int>
        // becomes System_Collections_Generic_List_intWrap.
        return wrapped.Contains(t) || wrapNames.Contains(TypeName(t, false).Replace(", ", "_").Replace('.', '_').Replace('<', '_').Replace(">", "") + "Wrap");
    }

    public static void NeedDelegate(Type t)
    {
        // A ref or out parameter registers its element type.
        if (t.IsByRef) t = t.GetElementType();
        if (IsDelegate(t)) neededDelegates.Add(t);
    }

    /// <summary>
    /// --bare: cuts each generated wrap down to its registration and DelegateFactory.Wraps.cs to an
    /// empty RegisterWraps (no reflection), so the tree builds again when a member a wrap binds is
    /// gone; a full run then writes them anew.
    /// </summary>
    static int WriteBare()
    {
        foreach (string path in Directory.GetFiles(srcDir, "*Wrap.cs", SearchOption.AllDirectories))
        {
            string text = File.ReadAllText(path);
            // Only wraps marked as generated are cut, and a file without a Begin line is left
            // untouched.
            if (!text.Contains("(tolua's generated wrap):")) continue;
            Match begin = Regex.Match(text, @"^.*L\.Begin(Class|Enum|StaticLibs)\(.*\n", RegexOptions.Multiline);
            if (!begin.Success) continue;
            string end = begin.Groups[1].Value == "Enum" ? "EndEnum" : begin.Groups[1].Value == "StaticLibs" ? "EndStaticLibs" : "EndClass";
            // Keeps the text through the Begin line, then closes it with the matching End call and
            // the braces of Register and of the class.
            File.WriteAllText(path, text.Substring(0, begin.Index + begin.Length) + "\t\tL." + end + "();\n\t}\n}\n");
        }
        // The delegate file is written with an empty list every time, whether or not it has
        // changed.
        File.WriteAllText(Path.Combine(srcDir, "DelegateFactory.Wraps.cs"), DelegateFactoryWriter.Write(new List<Type>()));
        Console.WriteLine("wrapgen: generated wraps cut down to their registration");
        return 0;
    }

    // ---------------------------------------------------------------- DelegateFactory.Wraps.cs

    static bool WriteDelegateFactory()
    {
        // held gathers the global-qualified names of the delegate types that the other
        // DelegateFactory pieces already add to dict. Comparing resolved names lets different
        // spellings of one type match.
        HashSet<string> held = new HashSet<string>();
        foreach (string path in Directory.GetFiles(srcDir, "DelegateFactory*.cs"))
        {
            if (Path.GetFileName(path) == "DelegateFactory.Wraps.cs") continue;
            string piece = File.ReadAllText(path);
            usings = Regex.Matches(piece, @"^using ([\w.]+);", RegexOptions.Multiline).Select(m => m.Groups[1].Value).ToList();
            foreach (Match m in Regex.Matches(piece, @"dict\.Add\(typeof\((.+?)\), "))
            {
                Type t = ResolveTypeText(m.Groups[1].Value);
                if (t != null) held.Add(TypeName(t));
                else Console.Error.WriteLine("wrapgen: DelegateFactory holds a type it cannot resolve: " + m.Groups[1].Value);
            }
            usings = new List<string>();
        }
        // Open generic delegates are left out, and the rest are sorted ordinally so the same set
        // always gives the same output.
        List<Type> missing = neededDelegates.Where(t => !held.Contains(TypeName(t)) && !t.ContainsGenericParameters)
            .OrderBy(t => TypeName(t), StringComparer.Ordinal).ToList();
        string text = DelegateFactoryWriter.Write(missing);
        string file = Path.Combine(srcDir, "DelegateFactory.Wraps.cs");
        // Returns false and writes nothing when the file already holds this text.
        if (File.Exists(file) && File.ReadAllText(file) == text) return false;
        File.WriteAllText(file, text);
        return true;
    }
}
