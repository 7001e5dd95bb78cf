/*
 * Timeline behaviour that overrides the FogController's fog start and end distances while its clip
 * plays and puts the earlier values back afterwards. Values are saved when the playable is
 * created, written on every processed frame, and restored on pause and on destroy. Each step does
 * nothing when no FogController instance exists.
 */
using UnityEngine;
using UnityEngine.Playables;
using LuaInterface;

//----------------public fields begin-----------------//
public class FogBehaviour : PlayableBehaviour
{
    float m_OldFogStartDistance;
    float m_OldFogEndDistance;

    public float FogStartDistance;
    public float FogEndDistance;
    
    public override void OnPlayableCreate(Playable playable)
    {
        if (null == FogController.instance)
        {
            return;
        }

        // If no controller existed at creation, these stay 0 and a later restore writes 0.
        m_OldFogStartDistance = FogController.instance.fogStartDistance;
        m_OldFogEndDistance = FogController.instance.fogEndDistance;
    }
	
    public override void ProcessFrame(Playable playable, FrameData info, object playerData)
    {
        if (null == FogController.instance)
		{
			return;
		}
        FogController.instance.fogStartDistance = FogStartDistance;
        FogController.instance.fogEndDistance = FogEndDistance;
    }

	public override void OnBehaviourPause(Playable playable, FrameData info)
    {
        base.OnBehaviourPause(playable, info);
        ReStoreFogSetting();
    }

    public override void OnPlayableDestroy(Playable playable)
    {
        base.OnPlayableDestroy(playable);
        ReStoreFogSetting();
    }

    void ReStoreFogSetting()
    {
        if (null == FogController.instance)
		{
			return;
		}

        FogController.instance.fogStartDistance = m_OldFogStartDistance;
        FogController.instance.fogEndDistance = m_OldFogEndDistance;
    }
}
