/*
 * Scenario action that spawns a one-off effect through the owner actor's effect controller, at a
 * fixed position or at a bone. Callers set it up with SetPos or SetBone, and optionally SetDir,
 * before Start; Start adds the effect and finishes at once.
 */
using System;
using UnityEngine;
using LuaInterface;
using Object = UnityEngine.Object;
using EnumBone = NS_Actor.EnumBone;

namespace Scenario
{
	public class PosEffectAction: BaseAction
	{
		Vector3 m_pos = Vector3.zero;
        Vector3 _dir = Vector3.zero;

        string m_effectName;
		float m_lastTime;
		EnumBone m_bonePoint;
		uint m_id;

        bool _needSetDir;

        public override void Start()
		{
			base.Start();
			// If the actor, its effect controller or its avatar data is missing, no effect is
			// added, but the action still finishes.
			if (OwnerActor != null && OwnerActor.actorEffectCtrl != null && OwnerActor.AvatarDataCtrl != null)
			{
				Vector3 forwardDir = OwnerActor.transForm.forward;
				// A bone sets both position and facing; if its transform is not found, the earlier
				// m_pos and the actor's forward are used.
				if (m_bonePoint != EnumBone.eNone)
				{
					Transform effPos = OwnerActor.AvatarDataCtrl.GetTransformByEnum(m_bonePoint);
					if (effPos != null)
					{
						m_pos = effPos.position;
						forwardDir = effPos.forward;
					}
				}

                // SetDir takes priority over both the actor's and the bone's forward.
                if (_needSetDir)
                    forwardDir = _dir;


				OwnerActor.actorEffectCtrl.AddEffect2Pos(m_id, m_lastTime, 0f, m_effectName, forwardDir, m_pos, true, null, null);
			}
            
			Finish();
		}

		public void SetPos(string name, float lasttime, Vector3 pos, uint id = 0)
		{
			m_bonePoint = EnumBone.eNone;
			m_effectName = name;
			m_pos = pos;
			m_lastTime = lasttime;
			m_id = id;
		}

		/// <summary>
		/// Unlike SetPos, this leaves m_pos as it was; m_pos is the fallback when the bone lookup
		/// fails.
		/// </summary>
		public void SetBone(string effectName, float lasttime, EnumBone gua, uint id = 0)
		{
			m_bonePoint = gua;
			m_effectName = effectName;
			m_lastTime = lasttime;
			m_id = id;
		}

		public void SetBone(string effectName, float lasttime, int gua, uint id = 0)
		{
			// Overload for callers that hold the bone as a plain int.
			SetBone(effectName, lasttime, (EnumBone)gua, id);
		}

        public void SetDir(Vector3 dir)
        {
            _needSetDir = true;
            _dir = dir;
        }
	}
}
