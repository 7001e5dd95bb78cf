/*
 * Turns a blur on or off by calling Lua scenario_mgr.EnableBlur or DisableBlur, then finishes
 * immediately. When the Lua function is not found, the call is skipped and the step still
 * finishes.
 */
using LuaInterface;
namespace Scenario
{
    // 景深效果
    public class EnableBlur : BaseAction
    {
        private float focusDistance;
        private float aperture;
        private float focalLength;

        /// <summary>
        /// The three values are private and set only here, so each configured step carries fixed
        /// values for its whole life.
        /// </summary>
        public EnableBlur(float focusDistance, float aperture, float focalLength)
        {
            this.focusDistance = focusDistance;
            this.aperture = aperture;
            this.focalLength = focalLength;

        }

        public override void Start()
        {
            base.Start();

            string funcKey = "scenario_mgr.EnableBlur";
            LuaInterface.LuaFunction func = LuaClient.GetMainState().GetFunction(funcKey, true);
            if (func != null)
            {
                func.BeginPCall();
                // Values are pushed as doubles in this order: focus distance, aperture, focal
                // length. The Lua function receives them in this order.
                func.Push((double)this.focusDistance);
                func.Push((double)this.aperture);
                func.Push((double)this.focalLength);
                func.PCall();
                func.EndPCall();
                func = null;
            }

            Finish();
        }
    }

    public class DisableBlur : BaseAction
    {

        public override void Start()
        {
            base.Start();

            string funcKey = "scenario_mgr.DisableBlur";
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
