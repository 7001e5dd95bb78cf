/*
 * Collects Unity log messages, writes them to a UTF-8 file under persistentDataPath and forwards
 * them to an ICmd console, buffering them in arrival order while no console is assigned. Start
 * must run first: it opens the file, reads the saveLog CVar and subscribes Log to
 * Application.logMessageReceived, and Destroy undoes the subscription. Log routes each message by
 * LogType, may add a stack trace, raises OnLogCallBack and then clears Debugger.threadStack.
 */
using System;
using System.IO;
using System.Collections.Generic;
using System.Text;
using LuaInterface;
using UnityEngine;

public class Logger : ILogger
{
    /// <summary>
    /// Assigned by the constructor and cleared by Destroy; the most recently constructed Logger is
    /// the one referenced.
    /// </summary>
    public static Logger Instance; 
    public ICmd cmd = null;
    private TextWriter textWriter;
    private CVar save;

    /// <summary>
    /// Only controls whether an error or exception calls cmd.Show(true); logging itself is
    /// unaffected.
    /// </summary>
    public bool switchState = true;

    public List<string> history = new List<string>();

    public Action<string, string, LogType> OnLogCallBack = (a, b, c) => { };

    class cacheLog
    {
        public LogType type;
        public string msg;

        public cacheLog(LogType type, string msg)
        {
            this.type = type;
            this.msg = msg;
        }
    }

    /// <summary>
    /// Holds messages that arrive while cmd is null; the first Cmd* call after cmd is assigned
    /// replays them in arrival order before its own message.
    /// </summary>
    List<cacheLog> logList = new List<cacheLog>();

    public Logger()
    {
        Instance = this;
    }

    public void Start()
    {
        //初始化log文件
        string filePath = StringBuilderCache.Acquire(256)
            .AppendFormat("{0}/{1}", Application.persistentDataPath, "Debug.Log")
            .GetStringAndRelease();
        bool appendText = false;
        FileInfo file = null;
        if (File.Exists(filePath))
        {
            file = new FileInfo(filePath);
            var size = file.Length / (1024f * 1024f);
            // Debug.Log is appended to while it is at most 4 MB and overwritten above that: a
            // 5,000,000-byte file is about 4.77 MB, so it starts empty.
            appendText = (size > 4f) ? false : true;
        }

        try
        {           
            textWriter = new StreamWriter(filePath, appendText, System.Text.Encoding.UTF8);
        }
        catch
        {
            // If Debug.Log cannot be opened, this tries Debug1.Log, Debug2.Log and so on, always
            // overwriting. The loop ends when one of them opens, or when a new file cannot be created.
            int index = 1;
            while (true)
            {
                try
                {
                    filePath = string.Format("{0}/{1}{2}{3}", Application.persistentDataPath, "Debug", index++, ".Log");
                    textWriter = new StreamWriter(filePath, false, System.Text.Encoding.UTF8);
                    break;
                }
                catch
                {
                    // When this break is taken no writer was opened, textWriter stays null and
                    // Write skips file output.
                    if (!File.Exists(filePath))
                        break;
                }
            }
        }

        // Write reads save.Bool on every call, so changing this CVar turns file output on or off
        // immediately.
        save = CVar.GetSafeCvar("saveLog", true);
        Application.logMessageReceived += Log;
        Debugger.logger = this;

        ReleaseLogger.Log("启动", 1, "Admin", "IsRelease: " + BuildManifestUtility.GetBuildManifest().IsReleaseVer.ToString());
    }

    public void Destroy()
    {
        Debugger.logger = null;
        cmd = null;
        Application.logMessageReceived -= Log;
        if (textWriter != null)
        {
            textWriter = null;
        }
        Instance = null;
    }

    void Write(string str)
    {
        if (textWriter != null)
        {
            if (!save.Bool)
                return;
            textWriter.WriteLine(str);
            // Flushing after each line pushes every message to the file stream as soon as it is
            // written.
            textWriter.Flush();
        }
    }

    void CmdLog(string str)
    {
        if (cmd != null)
        {
            FlushLog();
            cmd.Log(str);
        }
        else
        {
            logList.Add(new cacheLog(LogType.Log, str));
        }
    }

    void CmdWarning(string str)
    {
        if (cmd != null)
        {
            FlushLog();
            cmd.LogWarning(str);
        }
        else
        {
            logList.Add(new cacheLog(LogType.Warning, str));
        }
    }

    void CmdError(string str)
    {
        if (cmd != null)
        {
            FlushLog();
            cmd.LogError(str);
        }
        else
        {
            logList.Add(new cacheLog(LogType.Error, str));
        }
    }

    void FlushLog()
    {
        for (int i = 0; i < logList.Count; ++i)
        {
            cacheLog log = logList[i];
            switch (log.type)
            {
                case LogType.Error:
                    {
                        cmd.LogError(log.msg);
                        break;
                    }
                case LogType.Warning:
                    {
                        cmd.LogWarning(log.msg);
                        break;
                    }
                default:
                    {
                        cmd.Log(log.msg);
                        break;
                    }
            }
        }

        logList.Clear();
    }

    void Log2Cmd(string str, LogType type)
    {
        switch (type)
        {
            case LogType.Log:
                {
                    CmdLog(str);
                    break;
                }
            case LogType.Warning:
            case LogType.Assert:
                {
                    CmdWarning(str);
                    break;
                }
            case LogType.Error:
            case LogType.Exception:
                {
                    CmdError(str);
                    break;
                }
        }
    }
    //整个log接口中，只有ILog等系统自带的log接口会调到这个log上 还有就是c#自带的log会调到这个log
    public void Log(string str, string stack, LogType type)
    {
        Log2Cmd(str, type);
        Write(str);

        // The stack trace is only passed on when a console exists and the type is not Log, and
        // warnings in a release build are passed on without it. For example, an Error with
        // switchState true opens the console, and its stack then follows the message in both the
        // console and the file.
        if (cmd != null)
        {
            if (type != LogType.Log)
            {
                if (!(type == LogType.Warning && BuildManifestUtility.GetBuildManifest().IsReleaseVer))
                {
                    if (switchState)
                    {
                        if (type == LogType.Error || type == LogType.Exception)
                            cmd.Show(true);
                    }

                    // A non-empty Debugger.threadStack replaces the stack supplied by Unity for
                    // this message.
                    if (Debugger.threadStack != string.Empty)
                    {
                        stack = Debugger.threadStack;
                    }

                    if (stack != string.Empty)
                    {
                        Log2Cmd(stack, type);
                        Write(stack);
                    }
                }
            }
        }
        OnLogCallBack(str, stack, type);
        // Reset after every message, so a thread stack is used for one message at most.
        Debugger.threadStack = string.Empty;
    }

    void AddToHistory(string str)
    {
        // Caps history at 16 entries by dropping the oldest before adding; GetHistory appends them
        // oldest first.
        if (history.Count >= 16) history.RemoveAt(0);
        history.Add(str);
    }

    public void GetHistory(StringBuilder sb)
    {
        for (int i = 0; i < history.Count; ++i)
        {
            sb.AppendLine(history[i]);
        }
    }
}
