/*
 * Lazy singleton bridge that forwards tip object instance IDs to two functions in the Lua
 * hurt_number_mgr module.
 */
using LuaInterface;
using UnityEngine;

public class HurtUpdateManager
{
    static private HurtUpdateManager s_instance = null;

    /// <summary>
    /// Created on first access, so the main Lua state must already be running at that point.
    /// </summary>
    static public HurtUpdateManager Instance
    {
        get
        {
            if(s_instance==null)
                s_instance = new HurtUpdateManager();
            return s_instance;
        }
    }
    LuaFunction luaRecycleTipFuc;
    private const string luaFuncName = "hurt_number_mgr.RecycleTip";

    LuaFunction luaClearDestroyTipObjFuc;
    private const string luaClearDestroyTipObjFucName = "hurt_number_mgr.ClearDestroyTipObj";


    public HurtUpdateManager()
    {
        // Looked up once in the constructor. If Lua returns null here, RecycleTip does nothing and
        // the lookup is not retried.
        if (luaRecycleTipFuc == null)
        {
            luaRecycleTipFuc = LuaClient.GetMainState().GetFunction(luaFuncName, true);
        }
    }

    //伤害特效使用对象池模式时调用的函数
    public void RecycleTip(int instanceID)
    {
        if (luaRecycleTipFuc != null)
        {
            luaRecycleTipFuc.BeginPCall();
            luaRecycleTipFuc.Push(instanceID);
            luaRecycleTipFuc.PCall();
            luaRecycleTipFuc.EndPCall();
        }
    }

    public void ClearDestroyTipObj(int instanceID)
    {
        // Looked up lazily on the first call and retried on each call until found.
        if (luaClearDestroyTipObjFuc == null)
        {
            luaClearDestroyTipObjFuc = LuaClient.GetMainState().GetFunction(luaClearDestroyTipObjFucName, true);
        }

        // The BeginPCall, Push, PCall, EndPCall order wraps one protected Lua call with the
        // instance ID as its only argument.
        if (luaClearDestroyTipObjFuc != null)
        {
            luaClearDestroyTipObjFuc.BeginPCall();
            luaClearDestroyTipObjFuc.Push(instanceID);
            luaClearDestroyTipObjFuc.PCall();
            luaClearDestroyTipObjFuc.EndPCall();
        }
    } 
}
