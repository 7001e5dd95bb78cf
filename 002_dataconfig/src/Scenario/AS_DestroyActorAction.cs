/*
 * Scenario actions that remove the owner actor: one kills it through ForceDeath, the other
 * destroys its GameObject outright. Both finish within Start, and a missing owner just finishes.
 */
using System;
using UnityEngine;
using UnityEngine.AI;
using LuaInterface;
using Object = UnityEngine.Object;
using EnumBone = NS_Actor.EnumBone;

namespace Scenario
{
	public class DestroyActorAction: BaseAction
	{
		public bool BShowTip = false;

		public override void Start()
		{
			base.Start();
			if (OwnerActor != null)
			{
				NavMeshAgent agent = OwnerActor.gameObject.GetComponent<NavMeshAgent>();
				if (agent != null)
				{
					// The agent is disabled before ForceDeath runs; actors without an agent skip
					// this step.
					agent.enabled = false;
				}

				OwnerActor.ForceDeath(BShowTip, OwnerActor.GetID_Helper(), 0, 0, 0);
			}
			Finish();
		}
	}

	public class DestroyActorObjectAction: BaseAction
	{
		public bool BShowTip = false;

		public override void Start()
		{
			base.Start();
			if (OwnerActor != null)
			{
				Object.Destroy(OwnerActor.gameObject);
			}
			Finish();
		}
	}
}
