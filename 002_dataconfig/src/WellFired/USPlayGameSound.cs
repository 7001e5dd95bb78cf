/*
 * Sequencer event that, when fired, plays the sound resource named in soundRes through AudioSys,
 * does nothing for a null or empty name, and ignores per-frame updates.
 */
using UnityEngine;
using WellFired;

namespace WellFired
{
    [USequencerFriendlyName("PlaySound")]
    [USequencerEvent("GameLogic/PlaySound")]
    [USequencerEventHideDuration]
    public class USPlayGameSound : USEventBase 
    {
        public string soundRes = "";
    
        override public void FireEvent()
	    {
            if (!string.IsNullOrEmpty(soundRes))
            {
                AudioSys.Instance.PlaySound(soundRes, 13, false);
            }
        }
	
	    override public void ProcessEvent(float deltaTime)
	    {
	    }
    }
}
