// Stand-in for tolua's LuaLooper (tolua runtime): the component LuaClient adds to run the per-frame
// update of the Lua side and to release the references disposed during the frame.
using LuaInterface;
using UnityEngine;

public class LuaLooper : MonoBehaviour
{
    public LuaState luaState = null;
    internal LuaClient client = null;

    void Update()
    {
        if (client != null) client.FireUpdate();
    }

    void LateUpdate()
    {
        if (client != null) client.FireLateUpdate();
        if (luaState != null && luaState.IsAlive) luaState.Collect();
    }
}
