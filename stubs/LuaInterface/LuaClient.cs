// Stand-in for tolua's LuaClient (tolua runtime): the MonoBehaviour that owns the main Lua
// state. The game's kernel derives from it.
using UnityEngine;

public class LuaClient : MonoBehaviour
{
    public static LuaClient Instance { get; protected set; }

    protected virtual void Awake()
    {
        Instance = this;
    }

    protected virtual void OnDestroy()
    {
        if (Instance == this) Instance = null;
    }
}
