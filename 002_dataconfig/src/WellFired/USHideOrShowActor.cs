/*
 * Sequencer event that tells Lua to show or hide the hero or another role by ID, sending the actor
 * type and visibility as integers.
 */
using UnityEngine;
using WellFired;

namespace WellFired
{
    [USequencerFriendlyName("角色隐藏与显示")]
    [USequencerEvent("GameLogic/HideOrShowActor")]
    [USequencerEventHideDuration]
    public class USHideOrShowActor : USEventBase
    {
        public enum EActorType
        {
            Hero = 0, // 主角
            Other,   // 其他角色
        }
        [SerializeField]
        EActorType actorType = EActorType.Other;

        [SerializeField]
        int roleId = 0;

        [SerializeField]
        bool isShowActor = true;

        override public void FireEvent()
        {
            // Sends 0 for Hero and 1 for Other, then 1 to show or 0 to hide.
            LuaNotifier.Instance.dispatchCmd("MSG_USEQUENCE_HERO_SHOW_HIDE", (int)actorType, roleId, isShowActor ? 1 : 0);
        }

        override public void ProcessEvent(float deltaTime)
        {
        }
    }
}
