/*
 * Controls auto behavior through LuaNotifier commands. StopAutoMoveAndAutoPlay sends
 * MSG_STOP_AUTO_MOVE and switches auto play off. ActiveAutoPlayAction sends MSG_ACTIVE_AUTO_PLAY
 * with isActive. Both finish immediately.
 */
using LuaInterface;

namespace Scenario
{
    //清掉主角身上的挂机
    //使用剧情功能之前，必须记得调用这个回收。
    public class StopAutoMoveAndAutoPlay : BaseAction
    {

        public override void Start()
        {
            base.Start();
            LuaNotifier.Instance.dispatchCmd("MSG_STOP_AUTO_MOVE");
            LuaNotifier.Instance.dispatchCmd<bool>("MSG_ACTIVE_AUTO_PLAY", false);
            Finish();
        }
    }

    //开启战斗中的挂机
    public class ActiveAutoPlayAction : BaseAction
    {
        public bool isActive;
        public override void Start()
        {
            base.Start();
            LuaNotifier.Instance.dispatchCmd<bool>("MSG_ACTIVE_AUTO_PLAY", isActive);
            Finish();
        }
    }
}
