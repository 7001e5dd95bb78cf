/*
 * Sequencer event that activates or deactivates the timeline container's affected object when
 * fired.
 */
using UnityEngine;
using WellFired;

namespace WellFired
{
    [USequencerFriendlyName("隐藏与显示自身")]
    [USequencerEvent("GameLogic/HideOrShowSelf")]
    [USequencerEventHideDuration]
    public class USHideOrShowSelf : USEventBase
    {
        /// <summary>
        /// Defaults to false, so a new event hides the object.
        /// </summary>
        [SerializeField]
        bool isShow = false;

        override public void FireEvent()
        {
            Transform affectTransform = this.TimelineContainer.AffectedObject;
            // With no affected object, nothing happens.
            if (affectTransform != null)
            {
                affectTransform.gameObject.SetActive(isShow);
            }
        }

        override public void ProcessEvent(float deltaTime)
        {
        }
    }
}
