// Stand-in for tolua's LuaClient (tolua runtime): the MonoBehaviour that owns the main Lua
// state. The game's kernel derives from it. On Awake it creates the state and binds the C# types
// into it; the binding itself (LuaBinder, DelegateFactory) lives in the game, so the kernel does
// it in its override of Bind.
using System;
using LuaInterface;
using UnityEngine;

public class LuaClient : MonoBehaviour
{
    public static LuaClient Instance { get; protected set; }

    protected LuaState luaState = null;
    protected LuaLooper loop = null;

    private LuaFunction onSocketFunc = null;
    private LuaFunction onSocketSocialFunc = null;

    /// <summary>Raised every frame by the looper (see StartLooper).</summary>
    public event Action UpdateEvent;

    /// <summary>Raised every frame after the updates, by the looper.</summary>
    public event Action LateUpdateEvent;

    protected virtual void Awake()
    {
        Instance = this;
        Init();
    }

    protected void Init()
    {
        luaState = new LuaState();
        OpenLibs();
        luaState.LuaSetTop(0);
        Bind();
        LoadLuaFiles();
    }

    protected virtual void OpenLibs()
    {
    }

    /// <summary>Registers the C# types in luaState; the game's kernel overrides it.</summary>
    protected virtual void Bind()
    {
    }

    protected virtual void LoadLuaFiles()
    {
        OnLoadFinished();
    }

    protected virtual void OnLoadFinished()
    {
        luaState.Start();
        StartLooper();
    }

    protected void StartLooper()
    {
        loop = gameObject.AddComponent<LuaLooper>();
        loop.client = this;
        loop.luaState = luaState;
    }

    internal void FireUpdate()
    {
        Action handler = UpdateEvent;
        if (handler != null) handler();
    }

    internal void FireLateUpdate()
    {
        Action handler = LateUpdateEvent;
        if (handler != null) handler();
    }

    public static LuaState GetMainState()
    {
        return Instance == null ? null : Instance.luaState;
    }

    public LuaLooper GetLooper()
    {
        return loop;
    }

    /// <summary>The Lua stack trace at this point (debug.traceback).</summary>
    public string LuaTraceback()
    {
        if (luaState == null || !luaState.IsAlive) return string.Empty;
        LuaFunction traceback = luaState.GetFunction("debug.traceback", false);
        if (traceback == null) return string.Empty;
        string text = traceback.Invoke<string>();
        traceback.Dispose();
        return text;
    }

    /// <summary>The script's handler of the game channel's packets (NetworkMgr.OnSocket).</summary>
    public LuaFunction GetOnSocketFunc()
    {
        if (onSocketFunc == null && luaState != null) onSocketFunc = luaState.GetFunction("NetworkMgr.OnSocket", false);
        return onSocketFunc;
    }

    /// <summary>The script's handler of the social channel's packets (NetworkSocialMgr.OnSocket).</summary>
    public LuaFunction GetOnSocketSocialFunc()
    {
        if (onSocketSocialFunc == null && luaState != null) onSocketSocialFunc = luaState.GetFunction("NetworkSocialMgr.OnSocket", false);
        return onSocketSocialFunc;
    }

    public virtual void Destroy()
    {
        if (luaState != null)
        {
            luaState.Dispose();
            luaState = null;
        }
        onSocketFunc = null;
        onSocketSocialFunc = null;
    }

    protected virtual void OnDestroy()
    {
        if (Instance == this)
        {
            Destroy();
            Instance = null;
        }
    }
}
