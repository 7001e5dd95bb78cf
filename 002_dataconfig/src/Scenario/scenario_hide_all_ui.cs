/*
 * Hides and restores UI as a mirrored pair, each finishing within Start. HideAllUI hides every UI
 * camera through UISys and then calls Lua scenario_mgr.StartScenarioHandler. RecoveryAllUI shows
 * the cameras again and then calls EndScenarioHandler. A missing Lua function skips only the Lua
 * call.
 */
using LuaInterface;

namespace Scenario
{
    public class HideAllUI : BaseAction
    {
        public override void Start()
        {
            base.Start();


            // Cameras change first, so the Lua handler runs with the UI already hidden.
            UISys.Instance.HideUICameraAll();
            string funcKey = "scenario_mgr.StartScenarioHandler";
            LuaInterface.LuaFunction func = LuaClient.GetMainState().GetFunction(funcKey, true);
            if (func != null)
            {
                func.BeginPCall();
                func.PCall();
                func.EndPCall();
                func = null;
            }
            Finish();
        }

    }


    public class RecoveryAllUI : BaseAction
    {
        public override void Start()
        {
            base.Start();


            // This mirrors HideAllUI: cameras are restored before the end handler runs.
            UISys.Instance.ShowUICameraAll();
            string funcKey = "scenario_mgr.EndScenarioHandler";
            LuaInterface.LuaFunction func = LuaClient.GetMainState().GetFunction(funcKey, true);
            if (func != null)
            {
                func.BeginPCall();
                func.PCall();
                func.EndPCall();
                func = null;
            }
            Finish();
        }

    }
}
