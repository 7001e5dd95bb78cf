/*
 * Switches off server position messages through MoveCtrl during a window at the end of the buff.
 * Init records the start time and durations and broadcasts MSG_BUFF_LURKING. Update_impl turns
 * server messages off once inside the window, and quit turns them back on only if this buff turned
 * them off.
 */
using UnityEngine;

using LuaInterface;

namespace NS_Battle
{
    /// <summary>
    /// 潜匿技能重写
    /// </summary>
    public class BuffLurking : BuffSkillProperty
    {
        private bool m_IsStopSync = false;
        private float StopSynPosTimer = 0;
        private float m_ActionTimer = 0;
        private float m_StartTime;
        protected override void Init()
        {
            base.Init();

            //启动逻辑计时器
            m_StartTime = Time.realtimeSinceStartup;
            // Both durations are config milliseconds converted to seconds.
            m_ActionTimer = BuffCfg.nLastTime * 0.001f;
            if (BuffCfg.paramList.Count > 0)
            {
                StopSynPosTimer = BuffCfg.paramList[0].value * 0.001f;
            }
            Messenger.Broadcast<NS_Actor.IActor>("MSG_BUFF_LURKING", ActorOwner);
           

        }

        public override void NeedExcuteIfQuit()
        {
            base.NeedExcuteIfQuit();
            if(m_IsStopSync)
                MoveCtrl.Instance.SetSrvMsgActive(true);
            m_IsStopSync = false;

        }


        /// <summary>
        /// Asks for updates only when param 0 gives a positive window.
        /// </summary>
        public override bool IsNeedUpdate(float sqrDistNoY)
        {
            return StopSynPosTimer > 0;
        }

        /// <summary>
        /// 更新Buff
        /// </summary>
        /// <param name="timeNow"></param>
        public override bool Update_impl(float timeNow)
        {
            // Checked against GetSrvMsgActive so that m_IsStopSync is set only when this buff
            // actually made the change.
            if (IsNeedStopSynPos()&& MoveCtrl.Instance.GetSrvMsgActive())
            {
                m_IsStopSync = true;
                MoveCtrl.Instance.SetSrvMsgActive(false);
            }

            return base.Update_impl(timeNow);
        }

        private bool IsNeedStopSynPos()
        {
            // Window example: a 5 s duration with a 1 s param stops sync once elapsed time passes
            // 4 s, up to 5 s. Uses real time since startup, not timeNow.
            return (Time.realtimeSinceStartup - m_StartTime) > m_ActionTimer - StopSynPosTimer && Time.realtimeSinceStartup <= m_StartTime + m_ActionTimer;
        }

    }
}
