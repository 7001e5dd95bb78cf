/*
 * Sequencer event whose only work is one Lua message, sent when it fires, asking to show or hide
 * the UI.
 */
using UnityEngine;
using WellFired;

namespace WellFired
{
    [USequencerFriendlyName("UI隐藏与显示")]
    [USequencerEvent("GameLogic/HideOrShowUI")]
    [USequencerEventHideDuration]
    public class USHideOrShowUI : USEventBase
    {
        [SerializeField]
        bool isShowUI = true;

        override public void FireEvent()
        {
            // Lua receives 1 to show the UI and 0 to hide it.
            LuaNotifier.Instance.dispatchCmd("MSG_USEQUENCE_UI_SHOW_HIDE", isShowUI? 1: 0);
        }

        /// <summary>
        /// Left empty, so nothing happens while the event runs after firing.
        /// </summary>
        override public void ProcessEvent(float deltaTime)
        {
        }
    }
}
