/*
 * Casts the skill whose ID is in skillIDVariable on the owner's actor. It returns Success only
 * when CastSkill reports CheckSpellResult.Success, and Failure for any other result.
 */
using System;
using UnityEngine;
using NS_SkillSys;
using NS_Actor;
using BehaviorDesigner.Runtime;
using BehaviorDesigner.Runtime.Tasks;
using dataconfig;
using NS_DataCenter;

namespace BehaviorDesigner.Runtime.Tasks.CustomTask
{
	[TaskCategory("CustomTask")]
    [TaskDescription("dig")]
    public class Dig : Action
	{
		public SharedInt skillIDVariable;

        private IActor m_self;

        public override void OnAwake()
        {
            base.OnAwake();
            m_self = BehaviorCacheMgr.GetSelfActor(Owner);
        }

        public override TaskStatus OnUpdate()
		{
			// The shared int is cast to uint, so the ID is expected to be non-negative.
			CheckSpellResult castRst = m_self.CastSkill((uint)skillIDVariable.Value);
			if (CheckSpellResult.Success == castRst)
			{
                return TaskStatus.Success;
            }
			else
			{
                return TaskStatus.Failure;
            }
		}
    }
}
