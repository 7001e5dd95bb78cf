/*
 * Sequencer event that, when fired, looks up a Lua function by its configured name in the main Lua
 * state and calls it with the duration and order; once stopped, later fires do nothing.
 */
namespace WellFired
{
    [USequencerFriendlyName("显示 QTE UI")]
    [USequencerEvent("GameLogic/ShowQteUI")]
    [USequencerEventHideDuration]
    public class USShowQteUI : USEventBase
    {
        public float uiDuration = 1f;
        public int order = 1;
        public string luaFunctionStr = "scenario_mgr.ShowQteUI";

        /// <summary>
        /// Set by StopEvent and never cleared here, so a stopped instance stays silent.
        /// </summary>
        private bool _isStoped = false;

        public override void FireEvent()
        {
            if (!_isStoped)
            {
                LuaInterface.LuaFunction function = null;
                // Without a Lua client or main state, function stays null and the call is skipped.
                if (LuaClient.Instance != null && LuaClient.GetMainState() != null)
                {
                    function = LuaClient.GetMainState().GetFunction(luaFunctionStr, true);
                }
                if (function != null)
                {
                    function.BeginPCall();
                    // Duration goes first as a double, then order, matching the argument order Lua
                    // sees.
                    function.Push((double)uiDuration);
                    function.Push(order);
                    function.PCall();
                    function.EndPCall();
                    // The reference is released after each call, so every fire looks the function
                    // up again.
                    function.Dispose();
                    function = null;
                }
            }
        }

        public override void ProcessEvent(float deltaTime)
        {
        }

        public override void StopEvent()
        {
            _isStoped = true;
        }
    }
}
