/*
 * Holds one named console variable of a single kind (bool, int, float or string) and hands it to
 * CVarTable when it is created. The GetSafeCvar overloads look a name up in CVarTable first. They
 * return the variable already there, or else build a new one with the given kind, initial value
 * and read-only flag. After that, code reads the variable through the typed properties. Parse
 * rewrites the stored value from text according to the variable's kind; the console's set command
 * uses it. CVarInfo and CVarConfig are plain serializable records for describing such variables.
 */
using LuaInterface;

public class CVar
{
    /// <summary>
    /// Decides which backing field Parse and ToString use. It stays Invalid for variables created
    /// by the name-only GetSafeCvar.
    /// </summary>
    private CVarType type;

    private int   _Int;
    private float _Float;
    private bool  _Bool;
    private string  _String;

    /// <summary>
    /// When true, ConsoleMgr.SetVar refuses to Parse a new value and logs a warning instead.
    /// </summary>
    public bool rom;
    private string name = "UnSet";

    public string String
    {
        get { return _String; }
        set
        {
            CheckType(CVarType.String);
            _String = value;
        }
    }
    public float Float
    {
        get { return _Float; }
        set
        {
            CheckType(CVarType.Float);
            _Float = value;
        }
    }
    public int Int
    {
        get { return _Int; }
        set 
        {
            CheckType(CVarType.Int);
            _Int = value;
        }
    }

    public bool Bool
    {
        get { return _Bool; }
        set
        {
            CheckType(CVarType.Bool);
            _Bool = value;
        }
    }

    public string Name
    {
        get { return name; }
    }

    public CVarType Type
    {
        get { return type; }
    }

    /// <summary>
    /// Private, so instances come only from GetSafeCvar. The variable is passed to
    /// CVarTable.AddWatchVar before the caller sets its type and value.
    /// </summary>
    private CVar(string name,bool rom)
    {
        this.name = name;
        this.rom = rom;

        CVarTable.AddWatchVar(this);
    }
    private void CheckType(CVarType ct) 
    {
    }

    private string GetTypeName(CVarType type) 
    {
        switch (type)
        {
            case CVarType.Bool:
                return "bool";
            case CVarType.Int:
                return "int";
            case CVarType.Float:
                return "float";
            case CVarType.String:
                return "string";
        }

        return "undefined";
    }


    /// <summary>
    /// An unknown name yields a new variable of kind Invalid, which Parse ignores and ToString
    /// prints as "none".
    /// </summary>
    public static CVar GetSafeCvar(string name)
    {
        CVar r = CVarTable.GetWatchVar(name);
        if (r == null)
        {
            CVar cvar = new CVar(name, false);
            cvar.type = CVarType.Invalid;
            return cvar;
        }

        return r;
    }

    /// <summary>
    /// If the name already exists, the stored variable comes back as it is, and value and rom are
    /// ignored. For example, a second call with a different default does not change the current
    /// string.
    /// </summary>
    public static CVar GetSafeCvar(string name, string value, bool rom)
    {
        CVar r = CVarTable.GetWatchVar(name);
        if (r == null)
        {
            CVar cvar = new CVar(name, rom);
            cvar.type = CVarType.String;
            cvar._String = value;
            return cvar;
        }

        r.CheckType(CVarType.String);
        return r;
    }
    public static CVar GetSafeCvar(string name, string value)
    {
        return GetSafeCvar(name, value, false);
    }
    public static CVar GetSafeCvar(string name, bool value,bool rom)
    {
        CVar r = CVarTable.GetWatchVar(name);
        if (r == null)
        {
            CVar cvar = new CVar(name, rom);
            cvar.type = CVarType.Bool;
            cvar._Bool = value;
            return cvar;
        }

        r.CheckType(CVarType.Bool);
        return r;
    }

    public static CVar GetSafeCvar(string name, bool value)
    {
        return GetSafeCvar(name, value, false);
    }
    /// <summary>
    /// A new int variable also fills _Float, so 5 gives Float 5.0. Later writes through Int or
    /// Parse change only _Int.
    /// </summary>
    public static CVar GetSafeCvar(string name, int value,bool rom)
    {
        CVar r = CVarTable.GetWatchVar(name);
        if (r == null)
        {
            CVar cvar = new CVar(name, rom);
            cvar.type = CVarType.Int;
            cvar._Int = value;
            cvar._Float = value;
            return cvar;
        }

        r.CheckType(CVarType.Int);
        return r;
    }
    public static CVar GetSafeCvar(string name, int value)
    {
        return GetSafeCvar(name, value, false);
    }
    /// <summary>
    /// The cast to int truncates toward zero, so 2.7f gives Int 2 and -2.7f gives -2. This
    /// mirroring happens only at creation.
    /// </summary>
    public static CVar GetSafeCvar(string name, float value,bool rom)
    {
        CVar r = CVarTable.GetWatchVar(name);
        if (r == null)
        {
            CVar cvar = new CVar(name, rom);
            cvar.type = CVarType.Float;
            cvar._Float = value;
            cvar._Int = (int)value;
            return cvar;
        }

        r.CheckType(CVarType.Float);
        return r;
    }

    public static CVar GetSafeCvar(string name, float value)
    {
        return GetSafeCvar(name, value, false);
    }

    /// <summary>
    /// Produces "name: value", for example "UseSysLog: True". Any kind other than the four value
    /// kinds prints "none".
    /// </summary>
    public override string ToString()
    {
        CString cs = CString.Alloc(64);
        cs.Append(name).Append(": ");
        switch (type)
        {
            case CVarType.Bool:
                cs.Append(_Bool);
                break;
            case CVarType.Int:
                cs.Append(_Int);
                break;
            case CVarType.Float:
                cs.Append(_Float);
                break;
            case CVarType.String:
                cs.Append(_String);
                break;
            default:
                cs.Append("none");
                break;
        }

        return cs.ToString();
    }

    /// <summary>
    /// Conversion follows the variable's current kind. bool.Parse, int.Parse and float.Parse throw
    /// on text they cannot read, such as "abc" for an int. An Invalid variable leaves every field
    /// as it was.
    /// </summary>
    public void Parse(string str)
    {
        switch (type)
        {
        case CVarType.Bool:
            _Bool = bool.Parse(str);
            break;
        case CVarType.Int:
            _Int = int.Parse(str);
            break;
        case CVarType.Float:
            _Float = float.Parse(str);
            break;
        case CVarType.String:
            _String = str;
            break;
        }
    }
}

/// <summary>
/// Serializable description of one variable: a slot for each value kind, with type saying which one
/// applies. String starts empty rather than null.
/// </summary>
[System.Serializable]
public class CVarInfo
{
    public string name;
    public CVarType type;

    public int Int;
    public bool Bool;
    public string String = string.Empty;
    public float Float;
    public bool rom;
}

/// <summary>
/// Wraps the array of descriptions in a single serializable object.
/// </summary>
[System.Serializable]
public class CVarConfig
{
    public CVarInfo[] cvars;
}
