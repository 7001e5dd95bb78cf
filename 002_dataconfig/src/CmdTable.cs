/*
 * Maps command names to lists of handler delegates in one shared static dictionary. Every method
 * lowercases the name first, so registration, lookup and removal ignore case. Several handlers can
 * share one name, and a name's entry is dropped once its last handler is unregistered.
 */
using System;
using System.Collections.Generic;
using LuaInterface;

public static class CmdTable
{
    public delegate void Command(params string[] args);

    public static Dictionary<string, List<Command>> cmdTable;

    static CmdTable()
    {
        cmdTable = new Dictionary<string, List<Command>>();
    }

    public static void RegisterCommand(string cmd, Command call)
    {
        string str = cmd.ToLower();

        List<Command> list = null;
        // Appends to the existing list so handlers already registered under the same name stay in
        // place.
        if (cmdTable.TryGetValue(str, out list))
        {
            list.Add(call);
            return;
        }

        list = new List<Command>();
        list.Add(call);
        cmdTable[str] = list;
    }
    public static List<Command> GetCommand(string cmd)
    {
        List<Command> list = null;
        // Leaves list null when the name is unknown, so callers must check for null before
        // invoking.
        cmdTable.TryGetValue(cmd.ToLower(), out list);
        return list;
    }
    public static void UnRegisterCommand(string cmd, Command call)
    {
        List<Command> list = GetCommand(cmd);
        if (list != null)
        {
            list.Remove(call);
            if (list.Count == 0)
            {
                cmdTable.Remove(cmd.ToLower());
            }
        }
    }
    public static void Destroy()
    {
        cmdTable.Clear();
    }

    public static void RegisterLuaCmd(string cmd, LuaFunction func)
    {
        string str = cmd.ToLower();

        List<Command> list = null;
        // Wraps the Lua function so it runs like any other handler: each argument is pushed as a
        // string in order, then the call is made in protected mode.
        Command call = delegate (string[] args)
        {
            func.BeginPCall();
            {
                for (int i = 0; i < args.Length; i++)
                {
                    func.Push(args[i]);
                }
                func.PCall();
                func.EndPCall();
            }
            return;
        };

        if (cmdTable.TryGetValue(str, out list))
        {
            list.Add(call);
            return;
        }

        list = new List<Command>();
        list.Add(call);
        cmdTable[str] = list;
    }
}
