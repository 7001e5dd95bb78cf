/*
 * Sequencer event that sets Unity's global time scale when fired, unless the event has already
 * been stopped.
 */
using UnityEngine;
using WellFired;

namespace WellFired
{
    [USequencerFriendlyName("SetTimeScale")]
    [USequencerEvent("GameLogic/SetTimeScale")]
    [USequencerEventHideDuration]
    public class USSetTimeScale : USEventBase
    {
        public float scale = 1f;

        //! 停止播放
        private bool _isStoped;

        override public void FireEvent()
        {
            if (!_isStoped)
            {
                Time.timeScale = scale;
            }
        }
	
	    override public void ProcessEvent(float deltaTime)
	    {
	    }

        /// <summary>
        /// Once stopped, later firings leave Time.timeScale unchanged. Nothing here clears the flag
        /// or restores the earlier scale.
        /// </summary>
        public override void StopEvent()
        {
            // 播放完毕
            _isStoped = true;
        }
    }
}
