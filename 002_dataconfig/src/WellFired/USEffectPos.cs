/*
 * Sequencer event that, in play mode, spawns a configured effect at a fixed world position and
 * direction through the hero's effect controller.
 */
using UnityEngine;
using WellFired;

namespace WellFired
{
    [USequencerFriendlyName("定点特效")]
    [USequencerEvent("GameLogic/EffectPos")]
    [USequencerEventHideDuration]
    public class USEffectPos : USEventBase 
    {
        public Vector3 Dir = Vector3.one;
        public Vector3 Pos = Vector3.zero;
        public int EffectID = 0;

	    override public void FireEvent()
	    {
		    if (Application.isPlaying)
		    {
			    NS_Actor.IActor actor = LevelActorMgr.Instance.GetHero();
                // Without a hero or its effect controller, or with an invalid config ID, nothing
                // is spawned.
                if (null != actor && null != actor.actorEffectCtrl)
                {
                    dataconfig.EffectConfig ec = Framework.GameKernel.GetDataCenter().GetResBinData().GetEffectCfgByID((uint)EffectID);
                    if (!ec.Invalid())
                    {
                        // The duration is lastTime times 0.001, so 2000 gives 2.
                        actor.actorEffectCtrl.AddEffect2Pos(0, ec.lastTime * 0.001f, 0, ec.effectName, Dir, Pos);
                    }
                }
		    }
	    }
	
	    override public void ProcessEvent(float runningTime)
	    {
	    }
    }
}
