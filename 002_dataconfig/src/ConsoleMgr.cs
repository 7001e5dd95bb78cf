/*
 * Runs an in-game debug console. The constructor sets up the log buffer, prints a banner and
 * registers commands with CmdTable, except in release builds. Update runs each frame: it copies
 * the UseSysLog variable into Debugger.useLog, toggles the console on the backquote key, and
 * handles Enter and the arrow keys while the input has focus. LoadUI creates the console prefab
 * and wires OnInputString and OnUIClosed to it. Typed text goes into history, is echoed, split
 * into words and sent to every handler registered under the lowercased first word. Hash sets make
 * repeated error reports and dialog messages act only once.
 */
using UnityEngine;
using System.IO;
using System.Collections.Generic;
using LuaInterface;
using Object = UnityEngine.Object;

public class ConsoleMgr: ICmd
{
    /// <summary>
    /// Set by the constructor and cleared by Destroy, so the most recently constructed manager is
    /// the one exposed.
    /// </summary>
    public static ConsoleMgr Instance { get; private set; }

    List<string> history = new List<string>(128);
    /// <summary>
    /// Indexed by the numeric MessageTypes value, clamped to 0..5 in GetDisplayColor.
    /// </summary>
    Color[]      colors = new Color[6] { Color.white, Color.red, Color.yellow, Color.green, Color.green, Color.green };

    public const int maxHistoryNum = 100;

    /// <summary>
    /// Position in history that the Up and Down keys move from. current is the last entry added,
    /// which LoadUI puts back into the input field.
    /// </summary>
    int     index;
    string  current;

    ConsoleData textdata;
    bool        beShow;
    float       sensorX;
    float       sensorY;
    float       sensorZ;
    UIConsole   console;
    CVar        useLog;
    bool        beUseLog;
    MessageBox  mMsgBox;

    HashSet<int>   showDialogLogSet = new HashSet<int>();
    HashSet<int>   hadSendServerSet = new HashSet<int>();

    public ConsoleMgr()
    {
        Instance = this;

		// In release builds textdata stays null and no commands are registered, so later
		// LogMessage calls store nothing.
		if (BuildManifestUtility.GetBuildManifest().IsReleaseVer)
		{
            beShow = true;
		}
        else
        {
            textdata = new ConsoleData(512);

            LogMessage(" Debug Console", MessageTypes.System);
            LogMessage(" Type '/?' for available commands.", MessageTypes.System);
            LogMessage(" ", MessageTypes.Normal);
            InitCmd();
        }

        hadSendServerSet.Clear();
        // beUseLog is still false here, so false is only the default if UseSysLog is not yet
        // registered. The next lines then force both the field and the variable to true.
        useLog = CVar.GetSafeCvar("UseSysLog", beUseLog);
        beShow = false;
        beUseLog = true;
        useLog.Bool = true;


        // Error reports arriving on this message go through SendErrorToServer, which removes
        // duplicates.
        Messenger.AddListener<string, string>("MSG_SEND_ERROR_HTTP", SendErrorToServer);
        // From here on, Update copies any change of the UseSysLog variable, such as one made with
        // "set UseSysLog false", into Debugger.useLog.
        Debugger.useLog = this.beUseLog;
    }

    /// <summary>
    /// Only clears beShow and leaves any open console UI in place.
    /// </summary>
    public void SpuerOpen(){
        this.beShow = false;
    }
    /// <summary>
    /// Deduplicates by the hash of content alone, ignoring title. The same text is forwarded to Lua
    /// once per manager, because this set is cleared only when the constructor runs.
    /// </summary>
    public void SendErrorToServer(string title, string content){
        int hashCode = content.GetHashCode();
        if (hadSendServerSet.Contains(hashCode)){
            return;
        }
        hadSendServerSet.Add(hashCode);
        LuaNotifier.Instance.dispatchCmd("MSG_SEND_ERROR_HTTP",title,content);
        return;
    }

    /// <summary>
    /// Does nothing in release builds or for null or empty text. Each distinct message opens the
    /// dialog once until Destroy clears showDialogLogSet.
    /// </summary>
    public void ShowDialogLog(string msg)
    {
        if(BuildManifestUtility.GetBuildManifest().IsReleaseVer)
            return;
        if(string.IsNullOrEmpty(msg)) return;

        var hashCode = msg.GetHashCode();
        if (!showDialogLogSet.Contains(hashCode))
        {
            // The message box is created on first use and reused afterwards. Its single button
            // only hides it.
            if (null==mMsgBox)
            {
                mMsgBox = MessageBox.CreateMessageBox();
            }
            mMsgBox.gameObject.SetActive(true);
            ButtonEvent event1 = new ButtonEvent();
            event1.btnText = LocalizationMgr.GetLocalizeStr(243);
            event1.btnEvent = delegate ()
            {
                mMsgBox.gameObject.SetActive(false);
                
            };

            List<ButtonEvent> events = new List<ButtonEvent> { event1 };
            mMsgBox.ShowMessageBox(LocalizationMgr.GetLocalizeStr(60), msg, events);
            showDialogLogSet.Add(hashCode);
        }
        return;
    }

    void InitCmd()
    {
        // Handlers receive the whole word array, so args[0] is the command name itself.
        CmdTable.RegisterCommand("close", Close);
        CmdTable.RegisterCommand("clear", Clear);
        CmdTable.RegisterCommand("sys", ShowSysInfo);
        CmdTable.RegisterCommand("ShowDev", ShowDeviceInfo);
        CmdTable.RegisterCommand("set", SetVar);
        // "/?" and "list" share the Help handler.
        CmdTable.RegisterCommand("/?", Help);
        CmdTable.RegisterCommand("list", Help);
        CmdTable.RegisterCommand("memory", LogMem);
        CmdTable.RegisterCommand("ShowLevel",ShowLevel);
        CmdTable.RegisterCommand("GC", UnLoadAsset);
        CmdTable.RegisterCommand("quit", Quit);
    }

    private void Quit(params string[] args)
    {
        Application.Quit();
    }

    void ShowLevel(params string[] args)
    {
        LogCmd(string.Format("Current level {0} count is {1}", UnGfx.loadedLevelName, UnGfx.loadedLevel));
        return;
    }

    /// <summary>
    /// A line equal to the previous entry is not stored twice. When the list grows past
    /// maxHistoryNum, the oldest 50 are dropped: at 101 entries, 51 remain. index then points at
    /// the newest entry.
    /// </summary>
    void AddHistory(string item)
    {
        if(history.Count > 0 && string.Compare(history[history.Count-1], item) == 0)
        {
            return;
        }

        history.Add(item);

        if (history.Count > maxHistoryNum)
		{
            history.RemoveRange(0, 50);
		}

        index = history.Count - 1;
        current = item;
    }

    /// <summary>
    /// Up steps back and Down steps forward, clamped to the list. With 3 entries and index 0, Up
    /// keeps index 0, and Down from 2 stays on 2.
    /// </summary>
    void Fetch(bool up)
    {
        if (history.Count == 0)
        {
            return;
        }
        index += up ? -1 : 1;
        index = Mathf.Clamp(index, 0, history.Count - 1);
        if (console != null)
        {
            console.input.value = history[index];
        }
    }

    /// <summary>
    /// Out-of-range values fall into the table: a value of 9 becomes index 5.
    /// </summary>
    public Color GetDisplayColor(MessageTypes type)
    {
        int index = Mathf.Clamp((int)type, 0, 5);
        return colors[index];
    }

    /// <summary>
    /// The text is stored only if the buffer exists, which is not the case in release builds. The
    /// view refreshes only while it is open.
    /// </summary>
    public void LogMessage(string text, MessageTypes type = MessageTypes.Normal)
    {
        Color co = GetDisplayColor(type);
        string copy = FormatText(text, type);
        if (textdata != null)
        {
            textdata.PushText(copy, co);
        }

        if (console != null)
        {
            console.Refresh();
        }
    }

    /// <summary>
    /// Adds a prefix for the message kind: "&gt;&gt;&gt; " for commands, "# " for system, "* " for
    /// warnings, "** " for errors.
    /// </summary>
    static public string FormatText(string text, MessageTypes type)
    {
        using (CString.Block())
        {
            CString cs = CString.Alloc(text.Length + 64);
            switch (type)
            {
                case MessageTypes.Command:
                    cs.Append(">>> ").Append(text);
                    break;
                case MessageTypes.Output:
                    // Output text is trimmed of newlines at both ends and then split, so every
                    // line gets "= ". For example, "a\nb\n" becomes "= a", a line break, then "=
                    // b".
                    CString[] _lines = ((CString)text).Trim(new char[]{'\n'}).Split(new char[] {'\n'});
                    for (int i = 0; i < _lines.Length - 1; i++)
                        cs.Append("= ").Append(_lines[i]).AppendLine();
                    cs.Append("= ").Append(_lines[_lines.Length - 1]);
                    break;
                case MessageTypes.System:
                    cs.Append("# ").Append(text);
                    break;
                case MessageTypes.Warning:
                    cs.Append("* ").Append(text);
                    break;
                case MessageTypes.Error:
                    cs.Append("** ").Append(text);
                    break;
                default:
                    cs.Append(text);
                    break;
            }

            return cs.ToString();
        }
    }

    public void Log(string msg)
    {
        LogMessage(msg, MessageTypes.Normal);
    }

    public void Log(string msg, MessageTypes type)
    {
        LogMessage(msg, type);
    }

    public void LogWarning(string msg)
    {
        Log(msg, MessageTypes.Warning);
    }

    public void LogCmd(string str)
    {
        Log(str, MessageTypes.Output);
    }

    public void LogError(string str)
    {
        Log(str, MessageTypes.Error);
    }

    /// <summary>
    /// Fires when the console UI closes. It drops the UI reference and moves index back to the last
    /// added entry, or to -1 if trimming removed it. Fetch then clamps index back into range.
    /// </summary>
    void OnUIClosed()
    {
        console = null;
        index = history.FindIndex(delegate(string p){ return p == current; });
        beShow = false;
    }

    /// <summary>
    /// After this the instance cannot log, because textdata is null. Instance is also cleared, but
    /// hadSendServerSet keeps its hashes.
    /// </summary>
    public void Destroy()
    {
        textdata = null;
        if(console != null)
        {
            console.Close();
        }

        showDialogLogSet.Clear();

        Instance = null;
    }


    /// <summary>
    /// "GC name", with exactly two words, forcibly unloads textures whose names contain name. Any
    /// other form unloads all unused assets through ResourceMgr.
    /// </summary>
    void UnLoadAsset(params string[] args)
    {
        long start1 = System.GC.GetTotalMemory(false);
        float MB = ((float)start1) / (1024 * 1024);
        string.Format("GC begin total heap memory : {0} mb", MB);

        if(args.Length == 2)
        {
            TexturesForcedUnloading(args[1]);
        }
        else
        {
            Framework.GameKernel.ResourceMgr.UnloadUnusedAssets();
        }     
        
        long end = System.GC.GetTotalMemory(false);
        MB = (float)(start1 - end) / (1024 * 1024);
        string.Format("GC over collect: {0} mb", MB);
    }

    /// <summary>
    /// First unloads the main texture of each material whose main texture name contains the given
    /// text, then every loaded Texture2D whose name contains it. The match is a case-sensitive
    /// substring test. Setting ts[i] to null only affects this local array.
    /// </summary>
    public static void TexturesForcedUnloading(string textureName)
    {
        var ms = Resources.FindObjectsOfTypeAll(typeof(Material)) as Material[];
        if (ms != null)
		{
            for (int j = 0; j < ms.Length; j++)
            {
                Material ttt = ms[j];
                if (ttt != null && ttt.HasProperty("_MainTex") && ttt.mainTexture != null
                    && (ttt.mainTexture.name.Contains(textureName)))
                {
                    string.Format("Remove material {0} reference texture {1}",ttt.name, textureName);
                    Resources.UnloadAsset(ttt.mainTexture);
                }
            }
        }

        var ts = Resources.FindObjectsOfTypeAll(typeof(Texture2D)) as Texture2D[];
        if (ts != null)
        {
            for (int i = 0; i < ts.Length; ++i)
            {
                Texture2D t = ts[i];
                if (t != null && t.name.Contains(textureName))
                {
                    string.Format("Try to unload <Texture2D> '{0}' (as is)", t.name);
                    ts[i] = null;
                    Resources.UnloadAsset(t);
                }
            }
        }
    }

    /// <summary>
    /// Counts every loaded object of each type. GetTotalMemory(true) forces a collection before it
    /// reads the heap size, and the result is divided by 1024*1024 to give MB.
    /// </summary>
    void LogMem(params string[] args)
    {
        Log("All " + Resources.FindObjectsOfTypeAll(typeof(Object)).Length.ToString());
        Log("Textures " + Resources.FindObjectsOfTypeAll(typeof(Texture)).Length.ToString());
        Log("AudioClips " + Resources.FindObjectsOfTypeAll(typeof(AudioClip)).Length.ToString());
        Log("Meshes " + Resources.FindObjectsOfTypeAll(typeof(Mesh)).Length.ToString());
        Log("Materials " + Resources.FindObjectsOfTypeAll(typeof(Material)).Length.ToString());
        Log("GameObjects " + Resources.FindObjectsOfTypeAll(typeof(GameObject)).Length.ToString());
        Log("Components " + Resources.FindObjectsOfTypeAll(typeof(Component)).Length.ToString());
        Log("Mono allocated memory : " + (System.GC.GetTotalMemory(true) / (float)(1024 * 1024)) + " MB");        
    }

    /// <summary>
    /// "clear cache" (any case) empties Unity's Caching store and leaves the console view alone.
    /// Any other form clears the open view.
    /// </summary>
    void Clear(params string[] args)
    {
        if(args.Length > 1 && args[1].ToLower() == "cache")
        {
            Caching.ClearCache();
            return;
        }


        if(console != null)
        {
            console.Clear(null);
        }
    }

    /// <summary>
    /// Adds the texture in the named material slot only if the slot exists, holds a texture, and
    /// that texture is not already in the list.
    /// </summary>
    void GetMaterialTex(List<Texture> list, Material mat, string name)
    {
        if (mat.HasProperty(name))
        {
            Texture t = mat.GetTexture(name);
            if (t != null && !list.Contains(t))
            {
                list.Add(t);
            }
        }
    }
    Texture[] GetAllTextures()
    {
        return Resources.FindObjectsOfTypeAll<Texture>();
    }
    /// <summary>
    /// Collects the distinct shared materials of all renderers, keeping only those whose hideFlags
    /// are not None.
    /// </summary>
    Material[] GetAllMaterials()
    {
        List<Material> listMat = new List<Material>();

        var renders = Resources.FindObjectsOfTypeAll<Renderer>();
        if (renders == null)
            return null;

        for (int i = 0; i < renders.Length; ++i)
        {
            for (int j = 0; j < renders[i].sharedMaterials.Length; ++j)
            {             
                Material mat = renders[i].sharedMaterials[j];
                if (mat != null && mat.hideFlags != HideFlags.None && !listMat.Contains(mat))
                    listMat.Add(mat);
            }
        }

        return listMat.ToArray();
    }

    /// <summary>
    /// Keeps only root objects, those with no parent and hideFlags None.
    /// </summary>
    GameObject[] GetAllGameObjects()
    {
        List<GameObject> goList = new List<GameObject>();
        GameObject[] ss = Resources.FindObjectsOfTypeAll<GameObject>();
        for (int i = 0; i < ss.Length; ++i)
        {
            if(ss[i].transform.parent == null && ss[i].hideFlags == HideFlags.None)
            {
                goList.Add(ss[i]);
            }
        }
        return goList.ToArray();
    }

    /// <summary>
    /// "/?" alone lists commands. A second word picks a report: tex, mat, go or atlas. The indexes
    /// printed are positions in the arrays built here.
    /// </summary>
    void Help(params string[] args)
    {
        if (args.Length == 1)
        {
            var sb = StringBuilderCache.Acquire(256);
            sb.Append("Command List Count is: ");
            sb.AppendLine(CmdTable.cmdTable.Keys.Count.ToString());

            var iter = CmdTable.cmdTable.Keys.GetEnumerator();

            while (iter.MoveNext())
            {
                object obj = iter.Current;
                string key = obj as string;
                sb.AppendLine(key);
            }

            sb.Append("End Of Command List");
            LogCmd(StringBuilderCache.GetStringAndRelease(sb));
        }
        else if (args[1] == "?")
        {
        }
        else if(args[1] == "tex")
        {
            Texture[] texArray = GetAllTextures();
            LogCmd("Textures: " + texArray.Length.ToString());

            float total = 0;

            // Sizes are bytes from UnGfx.GetTextureSizeBytes, shown as KB (bytes/1024) per texture
            // and MB (bytes/1048576) in total. Textures with an empty name are left out of both.
            if (args.Length == 2)
            {
                for (int i = 0; i < texArray.Length; ++i)
                {
                    if(texArray[i].name != string.Empty)
                    {
                        float size = UnGfx.GetTextureSizeBytes(texArray[i]);
                        total += size;
                        var fmt1 = UnGfx.GetTextureFormat(texArray[i]);
                        LogCmd(string.Format("{0}. {1}, width {2} height {3} Format {4} Size: {5} KB", i, texArray[i].name, texArray[i].width, texArray[i].height, fmt1, size / 1024));
                    }
                }

                LogCmd(string.Format("Total texture memory is: {0}MB", total / (1024 * 1024)));
            }
            else
            {
                // Finds the first texture whose lowercased name contains the query as typed. A
                // fourth word "kill" destroys that texture at once.
                int idx = System.Array.FindIndex<Texture>(texArray, p => p.name.ToLower().Contains(args[2]));
                if (idx != -1)
                {
                    float size = UnGfx.GetTextureSizeBytes(texArray[idx]);
                    var fmt1 = UnGfx.GetTextureFormat(texArray[idx]);
                    LogCmd(string.Format("{0} is exists in {1}, width {2} height {3} Format {4} size {5}", args[2], idx,
                        texArray[idx].width, texArray[idx].height, fmt1, size / 1024));
                    if (args.Length == 4 && args[3] == "kill")
                    {
                        Object.DestroyImmediate(texArray[idx], false);
                    }
                }
                else
                {
                    LogCmd(string.Format("{0} is not exists", args[2]));
                }
            }
        }
        else if(args[1] == "mat")
        {
            Material[] matArray = GetAllMaterials();

            if (args.Length == 2)
            {
                for (int i = 0; i < matArray.Length; ++i)
                {
                    if (matArray[i].name != string.Empty)
                        LogCmd(string.Format("{0}. {1}", i, matArray[i].name));
                }
                return;
            }

            // Unlike tex and go, materials need an exact match between the lowercased name and the
            // query.
            int idx = System.Array.FindIndex<Material>(matArray, p => p.name.ToLower() == args[2]);
            if (idx != -1)
            {
                LogCmd(string.Format("{0} is exists in {1}", args[2], idx));
            }
            else
            {
                LogCmd(string.Format("{0} is not exists", args[2]));
            }
        }
        else if(args[1] == "go")
        {
            GameObject[] goArray = GetAllGameObjects();
            if (args.Length == 2)
            {
                for (int i = 0; i < goArray.Length; ++i)
                {
                    if (goArray[i].name != string.Empty && goArray[i].activeSelf)
                        LogCmd(string.Format("{0}. {1}", i, goArray[i].name));
                }
                return;
            }

            // Searches root objects by substring. "/? go name kill" destroys the first match at
            // once.
            int idx = System.Array.FindIndex<GameObject>(goArray, p => p.name.ToLower().Contains(args[2]));
            if (idx != -1)
            {
                LogCmd(string.Format("{0} is exists in {1}", goArray[idx].name, idx));
                if (args.Length == 4 && args[3] == "kill")
                {
                    Object.DestroyImmediate(goArray[idx], false);
                }
            }
            else
            {
                LogCmd(string.Format("{0} is not exists", args[2]));
            }
        }
        else if (args[1] == "atlas")
        {
            UIAtlas[] objs = Resources.FindObjectsOfTypeAll(typeof(UIAtlas)) as UIAtlas[];
            foreach (var atlas in objs)
            {
                LogCmd(string.Format("Atlas {0} have texture {1}", atlas.name, atlas.texture));
            }

        }
        return;
    }

    /// <summary>
    /// Expects "set name value"; any words after the value are ignored. Names are looked up as
    /// typed. Parse can throw on bad text, and OnInputString catches that and moves on.
    /// </summary>
    public void SetVar(params string[] args)
    {
        if(args.Length < 3)
        {
            LogCmd("set cmd error");
            return;
        }

        LogCmd(string.Format("SetVar: {0} = {1}", args[1], args[2]));

        if(CVarTable.watchVarTable.ContainsKey(args[1]) == false)
        {
            LogWarning(string.Format("invalid watch var name string: {0}", args[1]));
            return ;
        }

        var cv = CVarTable.watchVarTable[args[1]];
        // Read-only variables keep their value and only produce a warning.
        if(cv.rom != true)
        {
            cv.Parse(args[2]);
        }
        else
        {
            LogWarning(string.Format("watch var {0} is readonly", args[1]));
        }

        return;
    }

    /// <summary>
    /// Gathers engine, platform, memory, screen, level and path details into a single output
    /// message.
    /// </summary>
    void ShowSysInfo(params string[] args)
    {
        using (CString.Block())
        {
            CString cs = CString.Alloc(512);
            cs.Append("Unity Ver: ").AppendLine(UnGfx.unityVersion)
                    .Append("Platform: ").AppendLine(Application.platform.ToString())
                    .Append("Language: ").AppendLine(Application.systemLanguage.ToString())
                    .Append("System memory: ").Append(SystemInfo.systemMemorySize.ToString()).AppendLine()
                    .Append("Graphics memory: ").Append(SystemInfo.graphicsMemorySize.ToString()).AppendLine()
                    .Append("Resolution: ").Append(Screen.width).Append(Screen.height).AppendLine()
                    .Append("Level: ").Append(UnGfx.loadedLevelName).Append(" [").Append(UnGfx.loadedLevel).AppendLine("]")
                    .Append("Data Path: ").AppendLine(UnGfx.dataPath)
                    .Append("Cache Path: ").AppendLine(UnGfx.temporaryCachePath)
                    .Append("Persistent Path: ").AppendLine(UnGfx.persistentDataPath);
            LogCmd(cs.ToString());
        }
    }
    /// <summary>
    /// Reports device and graphics capabilities from SystemInfo as a single output message.
    /// </summary>
    void ShowDeviceInfo(params string[] args)
	{
        var sb = StringBuilderCache.Acquire(256);
        sb.AppendFormat("Processor Type is: {0}\n", SystemInfo.processorType);
        sb.AppendFormat("Processor Count is: {0}\n", SystemInfo.processorCount);
        sb.AppendFormat("Model {0}, name {1}\n", SystemInfo.deviceModel, SystemInfo.deviceName);
        sb.AppendFormat("System memory is: {0}\n", SystemInfo.systemMemorySize);
        sb.AppendFormat("Deveice version: {0}\n", SystemInfo.graphicsDeviceVersion);
        sb.AppendFormat("Graphics Shader Level is: {0}\n", SystemInfo.graphicsShaderLevel);
        sb.AppendFormat("Graphics Memory Size is: {0}\n", SystemInfo.graphicsMemorySize);
        sb.AppendFormat("Support Stencil: {0}\n", (SystemInfo.supportsStencil > 0 ? "True" : "False"));
        sb.AppendFormat("Support Image Effect: {0}\n", SystemInfo.supportsImageEffects);
        sb.AppendFormat("Support Max Texture Size is: {0}\n", SystemInfo.maxTextureSize);
        sb.AppendFormat("Support Render Texture: {0}\n", SystemInfo.supportsRenderTextures);
        sb.AppendFormat("Support Render Texture Count: {0}\n", SystemInfo.supportedRenderTargetCount);
        sb.AppendFormat("npot support: {0}\n", SystemInfo.npotSupport);
        sb.AppendFormat("Support Instancing: {0}\n", SystemInfo.supportsInstancing);
        sb.AppendFormat("dt {0} 3d {1} Accelerometer {2} compute {3}\n",
            SystemInfo.deviceType, SystemInfo.supports3DTextures, SystemInfo.supportsAccelerometer,
            SystemInfo.supportsComputeShaders);
        sb.AppendFormat("Gyro {0} r2cub {1} shadow {2} Sparse {3}\n",
            SystemInfo.supportsGyroscope, SystemInfo.supportsRenderToCubemap, SystemInfo.supportsShadows, SystemInfo.supportsSparseTextures);
        sb.AppendFormat("vp {0} vibration {1}\n",
            SystemInfo.supportsVertexPrograms, SystemInfo.supportsVibration);
        LogCmd(StringBuilderCache.GetStringAndRelease(sb));
    }

    /// <summary>
    /// Show(false) while shown closes the UI; beShow is cleared later in OnUIClosed. Show(true)
    /// while hidden marks the console shown and loads the UI. Any other combination does nothing.
    /// </summary>
    public void Show(bool flag)
    {
        if(flag != true && beShow)
        {
            console.Close();
            return;
        }

        if(flag && !beShow)
        {
            beShow = true;
            LoadUI();
            return;
        }
    }

    /// <summary>
    /// Loads the prefab and shares textdata with it, so earlier messages appear. It is placed under
    /// the first UIRoot when one exists, and the last added history entry is put back into the
    /// input field.
    /// </summary>
    void LoadUI()
    {
	    if(BuildManifestUtility.GetBuildManifest().IsReleaseVer)
	    {
	        return;
	    }

        GameObject obj = Object.Instantiate(Resources.Load("RootUIPrefab/Console")) as GameObject;
        console = obj.GetComponent<UIConsole>();
        console.SetTextData(textdata);
        console.OnInputEvent += OnInputString;
        obj.name = "Console";

        if(UIRoot.list.Count > 0)
        {
            UnGfx.Attach(UIRoot.list[0].transform, obj.transform);
        }

        if(history.Count > 0)
        {
            console.input.value = current;
        }

        console.OnUIClosed += OnUIClosed;

        return;
    }

    /// <summary>
    /// Blank input is ignored. Otherwise the line is recorded, echoed, and split on spaces with
    /// empty pieces removed, so "set  UseSysLog  true" gives three words. Every handler registered
    /// under the lowercased first word runs; an exception in one is swallowed and the rest still
    /// run.
    /// </summary>
    void OnInputString(string str)
    {
        str = str.Trim();
        if (string.IsNullOrEmpty(str))
        {
            return;
        }

        AddHistory(str);
        LogMessage(str, MessageTypes.Command); 

        List<string> args = new List<string>(str.Split(new[] { ' ' }, System.StringSplitOptions.RemoveEmptyEntries)); 
        
        string cmd = args[0].ToLower();

        List<CmdTable.Command> list = null;
        CmdTable.cmdTable.TryGetValue(cmd, out list);
        if (list != null)
        {
            for (int i = 0; i < list.Count; i++)
            {
                CmdTable.Command handler = list[i];
                try
                {
                    handler(args.ToArray());
                }
                catch (System.Exception)
                {
                    continue;
                }
            }
        }
        else
        {
            LogMessage(string.Format("*** Unknown Command: {0} ***", cmd), MessageTypes.Warning);
        }
    }

    void Close(params string[] args)
    {
        Show(false);
    }

    /// <summary>
    /// The variable sync and the backquote toggle run every frame. Enter and the arrow keys are
    /// handled only while UI input has focus, and at most one of them per frame.
    /// </summary>
    public void Update()
    {
        if(beUseLog != this.useLog.Bool)
        {
            this.beUseLog = this.useLog.Bool;
            Debugger.useLog = this.beUseLog;
        }

		if (Input.GetKeyDown(KeyCode.BackQuote))
		{
            Show(!beShow);
		}

        if(UICamera.inputHasFocus == false)
        {
            return;
        }

        if (Input.GetKeyDown(KeyCode.Return))
        {
            if(console != null)
            {
                console.OnEnter(null);
                return;
            }
        }

        if (Input.GetKeyDown(KeyCode.UpArrow))
        {
            Fetch(true);
            return;
        }

        if (Input.GetKeyDown(KeyCode.DownArrow))
        {
            Fetch(false);
            return;
        }
    }

    /// <summary>
    /// Opens a closed console when any acceleration axis changes by 2.0 or more between calls. For
    /// example, x going from 0.1 to 2.3 differs by 2.2. The readings are stored every time, so each
    /// change is measured from the previous call.
    /// </summary>
    void CheckSensor()
    {
        float x = Input.acceleration.x;
        float y = Input.acceleration.y;
        float z = Input.acceleration.z;

        if(console == null)
        {
            float run = 2.0f;
            if(Mathf.Abs(x - sensorX)>=run || Mathf.Abs(y - sensorY)>=run || Mathf.Abs(z - sensorZ)>=run)
            {
                Show(true);
            }
        }

        sensorX = x;
        sensorY = y;
        sensorZ = z;

    }
}
