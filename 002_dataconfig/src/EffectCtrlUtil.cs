/*
 * Plays and stops configured effects on actors through a lazily created singleton. Each play looks
 * up an EffectConfig by ID in the data center's resource data, picks a quality-dependent asset
 * name through EffectUtils, and hands it to the actor's effect controller under a key derived from
 * the ID. StopEffect rebuilds the same key to remove the effect. Calls return early when the
 * config is invalid or the actor or its controller is missing.
 */
using UnityEngine;
using dataconfig;
using Framework;
using NS_Actor;

public class EffectCtrlUtil
{
	static EffectCtrlUtil m_Instance = null;
	/// <summary>
	/// Built and Init-ed on first read; assigning null makes the next read build a fresh instance.
	/// </summary>
	public static EffectCtrlUtil Instance{
		get{
			if (null == m_Instance)
            {
				m_Instance = new EffectCtrlUtil ();
				m_Instance.Init ();
            }
            return m_Instance;
		}

		set{ m_Instance = value;}
	}

	public void PlayEffect(int effectID, IActor actor)
	{
		EffectConfig eCfg = GetEffectConfigByID(effectID);
		if (eCfg.Invalid ()) {
			return;
		}
        if (actor == null || actor.actorEffectCtrl == null)
        {
            return;
        }
		// The key packs the ID into both 16-bit halves, e.g. 5 gives 327680 | 5 = 327685;
		// StopEffect computes it the same way to find the entry.
		uint strTableID = (uint)(effectID << 16 | effectID);
		string strName = EffectUtils.GetEffectName(eCfg, actor);
		// Config times are scaled by 0.001, so a lastTime of 1500 is passed as 1.5; the bone comes
		// from the config's hangPoint.
		actor.actorEffectCtrl.AddEffect2Actor (strTableID, (eCfg.lastTime) * 0.001f, (eCfg.delayTime) * 0.001f, strName, (EnumBone)eCfg.hangPoint, true, 0f, false);
	}

    public void PlayEffect(int effectID, IActor actor, EnumBone point)
    {
        EffectConfig eCfg = GetEffectConfigByID(effectID);
        if (eCfg.Invalid())
        {
            return;
        }
        if (actor == null || actor.actorEffectCtrl == null)
        {
            return;
        }
        uint strTableID = (uint)(effectID << 16 | effectID);
        string strName = EffectUtils.GetEffectName(eCfg, actor);
        // Same as the first overload, except that the caller's bone replaces the config's
        // hangPoint.
        actor.actorEffectCtrl.AddEffect2Actor(strTableID, (eCfg.lastTime) * 0.001f, (eCfg.delayTime) * 0.001f, strName, point, true);
    }

    public void StopEffect(int effectID, IActor actor)
    {
        if (actor == null || actor.actorEffectCtrl == null)
        {
            return;
        }
        uint strTableID = (uint)(effectID << 16 | effectID);
        actor.actorEffectCtrl.StopAndRemoveEffect(strTableID);
    }

    public void PlayEffect(int effectID, IActor actor, Vector3 pos)
    {

    }

    public void PlayEffect(int effectID, Vector3 pos)
    {

    }

	void Init()
	{

	}
    EffectConfig GetEffectConfigByID(int nID)
    {
        return Framework.GameKernel.GetDataCenter().GetResBinData().GetEffectCfgByID((uint)nID);
    }
}
