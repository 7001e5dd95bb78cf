// Stand-in for tolua's LuaClient (tolua runtime): the MonoBehaviour that owns the main Lua
// state. The game's kernel derives from it.
using UnityEngine;

public class LuaClient : MonoBehaviour
{
    public static LuaClient Instance { get; protected set; }

    protected LuaInterface.LuaState luaState = null;

    public static LuaInterface.LuaState GetMainState()
    {
        return Instance == null ? null : Instance.luaState;
    }

    // The Lua handlers that receive the game and social channels' messages.
    public LuaInterface.LuaFunction GetOnSocketFunc()
    {
        return luaState == null ? null : luaState.GetFunction("NetworkMgr.OnSocket");
    }

    public LuaInterface.LuaFunction GetOnSocketSocialFunc()
    {
        return luaState == null ? null : luaState.GetFunction("NetworkSocialMgr.OnSocket");
    }

    protected virtual void Awake()
    {
        Instance = this;
    }

    protected virtual void OnDestroy()
    {
        if (Instance == this) Instance = null;
    }
}
