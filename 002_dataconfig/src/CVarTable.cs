/*
 * Keeps a process-wide table of console variables keyed by name and mirrors it to CVar.xml under
 * Application.persistentDataPath. Start reads that file with XmlSerializer and, for each entry,
 * either updates the CVar already registered under that name or builds one through
 * CVar.GetSafeCvar. Destroy writes every registered CVar back and then empties the table. All
 * state is static, so Start is meant to run before values are read and Destroy last, because it
 * overwrites the file with whatever the table holds at that moment.
 */
using System.Collections.Generic;
using System.IO;
using System.Text;
using System.Xml;
using System.Xml.Serialization;
using UnityEngine;

public static class CVarTable
{
    /// <summary>
    /// Name-keyed registry that UIConsole also enumerates to build its watch list; a name maps to
    /// at most one CVar.
    /// </summary>
    public static Dictionary<string, CVar> watchVarTable = new Dictionary<string, CVar>();

    /// <summary>
    /// Set only after a readable file has been applied. It stays false when CVar.xml is absent or
    /// fails to parse, and Destroy resets it.
    /// </summary>
    public static bool IsCvarLoaded = false;
    
    static string xmlFile = string.Empty;

    static CVarTable()
    {
        xmlFile = string.Format("{0}/{1}",Application.persistentDataPath,"CVar.xml");
    }
    
    public static void Start()
    {
        CVarConfig cfg = null;

        if (File.Exists(xmlFile))
        {
            try
            {
                using (TextReader reader = new StreamReader(xmlFile, Encoding.UTF8))
                {
                    XmlSerializer xs = new XmlSerializer(typeof(CVarConfig));
                    StringReader sr = new StringReader(reader.ReadToEnd());
                    XmlTextReader xr = new XmlTextReader(sr);
                    cfg = (CVarConfig)xs.Deserialize(xr);
                    xr.Close();
                    sr.Close();
                    reader.Close();
                }
            }
            catch (System.Exception)
            {
                ReleaseLogger.Log("启动", 3, "Admin", "CVar.xml 读取失败，删除!");
            }

            // A parse failure has already been logged and leaves cfg null, so the table is left as
            // it was and IsCvarLoaded stays false.
            if (cfg == null || cfg.cvars == null)
                return;

			int len = cfg.cvars.Length;
            for (int i = 0; i < len; i++)
            {
                CVarInfo cv = cfg.cvars[i];
                if(cv != null)
                {
                   // An existing entry keeps its object and only takes the stored value, so
                   // references to it held elsewhere see the loaded setting.
                   CVar cvar = GetWatchVar(cv.name);
                   if(cvar == null)
                   {
                      cvar = CreateCVar(cv);
                   }
                   else
                   {
                      SetCVar(cvar,cv);
                   }
				}
            }

            IsCvarLoaded = true;
        }
    }

    static CVar CreateCVar(CVarInfo cv)
    {
        CVar cvar = null;

        switch (cv.type)
        {
            case CVarType.Bool:
                cvar = CVar.GetSafeCvar(cv.name, cv.Bool, cv.rom);
                break;
            case CVarType.Int:
                cvar = CVar.GetSafeCvar(cv.name, cv.Int, cv.rom);
                break;
            case CVarType.Float:
                cvar = CVar.GetSafeCvar(cv.name, cv.Float, cv.rom);
                break;
            case CVarType.String:
                cvar = CVar.GetSafeCvar(cv.name, cv.String, cv.rom);
                break;
        }
        return cvar;
    }

    static void SetCVar(CVar cvar,CVarInfo cv)
    {
        switch (cv.type)
        {
            case CVarType.Bool:
                cvar.Bool = cv.Bool;
                break;
            case CVarType.Int:
                cvar.Int = cv.Int;
                break;
            case CVarType.Float:
                cvar.Float = cv.Float;
                break;
            case CVarType.String:
                cvar.String = cv.String;
                break;
        }
    }

    /// <summary>
    /// Overwrites the file (append is false) with one CVarInfo per table entry. All four value
    /// fields are copied whatever the type, so the stored type decides which one Start applies on
    /// the next load.
    /// </summary>
    static void SaveCVars()
    {
        //保存CVar
        CVarInfo[] cfgs = new CVarInfo[watchVarTable.Count];
        int index = 0;

        foreach (KeyValuePair<string, CVar> kvp in watchVarTable)
        {
            cfgs[index] = new CVarInfo();
            cfgs[index].name = kvp.Key;
            cfgs[index].type = kvp.Value.Type;
            cfgs[index].String = kvp.Value.String;
            cfgs[index].Int = kvp.Value.Int;
            cfgs[index].Bool = kvp.Value.Bool;
            cfgs[index].Float = kvp.Value.Float;
            cfgs[index].rom = kvp.Value.rom;
            index++;
        }

        XmlSerializer xsCVarConfig = new XmlSerializer(typeof(CVarConfig));
        StringWriter sw = new StringWriter();

        CVarConfig cvarCfg = new CVarConfig();
        cvarCfg.cvars = cfgs;
        xsCVarConfig.Serialize(sw, cvarCfg);

        StreamWriter swd = new StreamWriter(xmlFile, false, Encoding.UTF8);
        swd.Write(sw.ToString());
        swd.Flush();
        swd.Close();
    }

    public static void AddWatchVar(CVar var)
    {
        // The indexer replaces an existing entry with the same name instead of throwing, so the
        // last registration wins.
        watchVarTable[var.Name] = var;
    }

    public static void RemoveWatchVar(string name)
    {
        watchVarTable.Remove(name);
    }

    public static CVar GetWatchVar(string name)
    {
        CVar cvar = null;
        // Returns null for an unknown name; a null name makes Dictionary throw
        // ArgumentNullException.
        watchVarTable.TryGetValue(name, out cvar);
        return cvar;
    }

    public static bool HasCVar(string name)
    {
        return watchVarTable.ContainsKey(name);
    }

    public static int GetWatchVarCount()
    {
        return watchVarTable.Count;
    }

    public static void Destroy()
    {
        IsCvarLoaded = false;
        // Saving must come before Clear, otherwise an empty config would be written.
        SaveCVars();
        watchVarTable.Clear();
    }
}
