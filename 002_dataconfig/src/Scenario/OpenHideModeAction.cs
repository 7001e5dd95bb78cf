/*
 * Dispatches MSG_OPEN_HIDE_MODE with order and hideType through LuaNotifier, then finishes at
 * once.
 */
using LuaInterface;

namespace Scenario
{
    public class OpenHideModeAction : BaseAction
    {
        public int order;
        public int hideType;
        public override void Start()
        {
            base.Start();
            LuaNotifier.Instance.dispatchCmd<int, int>("MSG_OPEN_HIDE_MODE", order, hideType);
            Finish();
        }
    }
}
