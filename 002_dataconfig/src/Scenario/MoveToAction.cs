/*
 * Scenario action that walks the owner actor to a target through its NavMeshAgent. Start enables
 * the agent and sets the destination. A blocking move stays running while Update polls for
 * arrival, then finishes and puts back the agent's earlier enabled flag. A missing actor or agent
 * logs outside release builds and finishes at once.
 */
using System;
using UnityEngine;
using UnityEngine.AI;
using LuaInterface;
using Object = UnityEngine.Object;
using EnumBone = NS_Actor.EnumBone;

namespace Scenario
{
	public class MoveToAction: BaseAction
	{
		public Vector3 TargetPos { set { m_targetPos = value; } }

		public bool IsBlock = true;

		bool m_bOldState = false;
		Vector3 m_targetPos = Vector3.zero;
		NavMeshAgent m_navMeshAgent;

		public override void Start()
		{
			base.Start();
			if (OwnerActor != null)
			{
				m_navMeshAgent = OwnerActor.gameObject.GetComponent<NavMeshAgent>();
				if (m_navMeshAgent != null)
				{
					// Remembered so that Update can restore the agent once the target is reached.
					m_bOldState = m_navMeshAgent.enabled;
					m_navMeshAgent.enabled = true;

					m_navMeshAgent.SetDestination(Utility_GameObject.AdjustPosition(m_targetPos, 10.0f));
					if (IsBlock)
					{
						// do nothing
					}
					else
					{
						// Non-blocking moves finish here while the agent keeps walking; the saved
						// enabled state is restored only on the arrival path in Update.
						Finish();
					}
				}
				else
				{
					if (!BuildManifestUtility.GetBuildManifest().IsReleaseVer)
					{
						Debugger.LogError("MoveToAction not navMeshAgent");
					}
					Finish();
				}
			}
			else
			{
				if (!BuildManifestUtility.GetBuildManifest().IsReleaseVer)
				{
					Debugger.LogError("MoveToAction not actor");
				}
				Finish();
			}
		}

		public override void Update (float timeNow)
		{
			base.Update (timeNow);
			// Polls only while running; a null agent means Start has already finished.
			if (ActionType != enumAction.Start || m_navMeshAgent == null)
				return;

			if (CheckArriveTargetPos())
			{
				Finish();
				if (m_navMeshAgent != null)
				{
					m_navMeshAgent.enabled = m_bOldState;
				}
			}
		}

		bool CheckArriveTargetPos()
		{
			bool bArrive = false;
			// Arrival needs an enabled agent, no path still pending, a complete path, and a
			// remaining distance within the stopping distance; e.g. remainingDistance 0.3 with
			// stoppingDistance 0.5 counts as arrived.
			if (m_navMeshAgent.enabled &&
			    !m_navMeshAgent.pathPending &&
			    m_navMeshAgent.pathStatus == NavMeshPathStatus.PathComplete &&
			    m_navMeshAgent.remainingDistance <= m_navMeshAgent.stoppingDistance)
			{
				bArrive = true;
			}
			return bArrive;
		}
	}
}
