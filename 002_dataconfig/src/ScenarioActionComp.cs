/*
 * Runs a queue of scenario actions for one actor, advanced each frame by Update. An action becomes
 * current once the previous one is finished or flagged BNxt. An unfinished previous action moves
 * to the running list and keeps getting updates until it reports Finish. Actions that need
 * resources while the actor's resources are not ready are parked, then started in queue order when
 * MSG_ACTOR_RES_COMPLETE names this actor. ClearAction, called by Reset and Uninitialize, stops
 * the current and running actions and empties every list.
 */
using System.Collections.Generic;
using System;
using NS_Actor;
using Scenario;

public class ScenarioActionComp : BaseComponent
{
    private BaseAction m_curAction = null;
    private BaseAction m_tmpAction = null;

    private List<BaseAction> m_lstAction = new List<BaseAction>();
    private List<BaseAction> m_lstResAction = new List<BaseAction>();
    private List<BaseAction> m_lstRunAction = new List<BaseAction>();

    public ScenarioActionComp()
    {
        m_type = ComponentType.COMP_SCENARIO_CTRL;
    }

    public override void Initialize(IActor actor)
    {
        base.Initialize(actor);
        actor.ScenarioCtrl = this;
        Messenger.AddListener<IActor>("MSG_ACTOR_RES_COMPLETE", onMSG_ACTOR_RES_COMPLETE);
    }

    public override bool IsNeedUpdate(float sqrDistNoY)
    {
        return true;
    }

    public override void Update()
    {
        base.Update();
        bool action = false;
        // The loop keeps taking actions while the newly taken one is flagged BNxt. Example: with a
        // queue of A (BNxt), B (blocking) and C, A starts, then A goes to the running list and B
        // starts; C waits until B finishes or sets BNxt.
        do
        {
            action = false;
            if (m_curAction == null
                || (m_curAction.ActionType == enumAction.Finish)
                || m_curAction.BNxt
                )
            {
                if (m_curAction != null && m_curAction.ActionType != enumAction.Finish)
                {
                    m_lstRunAction.Add(m_curAction);
                }
                m_curAction = null;
                if (m_lstAction.Count > 0)
                {
                    m_curAction = m_lstAction[0];
                    m_lstAction.RemoveAt(0);
                    if (m_curAction.DependRes && !m_actor.IsResReady)
                    {
                        m_lstResAction.Add(m_curAction);
                        m_curAction.BNxt = true;
                        // The parked action is flagged BNxt so the loop moves on to the next
                        // queued action in the same frame.
                        action = m_curAction.BNxt;
                        m_curAction = null;
                    }
                    else
                    {
                        m_curAction.Start();
                    }
                    if (m_curAction != null)
                    {
                        action = m_curAction.BNxt;
                    }
                }
            }
        } while (action);
        if (this.m_curAction != null)
        {
            // The current action and started non-blocking actions are updated here. Actions started
            // from the resource message get no Update from this component.
            this.m_curAction.Update(UnityEngine.Time.time);
        }
        for (int i = 0; i < m_lstRunAction.Count; i++)
        {
            if (m_lstRunAction[i].ActionType == enumAction.Finish)
            {
                m_lstRunAction.RemoveAt(i);
                // Stepping back stops the element that shifted into the removed slot from being
                // skipped.
                i--;
            }
            else
            {
                m_lstRunAction[i].Update(UnityEngine.Time.time);
            }
        }
    }

    public BaseAction AddAction(BaseAction ba)
    {
        m_lstAction.Add(ba);
        // Init runs when the action is queued, so it is bound to this component's actor before it
        // can start.
        ba.Init(GetActor());
        return ba;
    }

    /// <summary>
    /// Only the waiting queue and the parked actions count; the current and running actions do not.
    /// </summary>
    public bool IsEmpty()
    {
        return m_lstAction.Count == 0 && m_lstResAction.Count == 0;
    }

    public void ClearAction()
    {
        if (this.m_curAction != null)
        {
            m_curAction.Stop();
        }
        for (int i = 0; i < m_lstRunAction.Count; i++)
        {
            m_lstRunAction[i].Stop();
        }
        m_lstRunAction.Clear();
        m_lstAction.Clear();
        m_lstResAction.Clear();
        m_curAction = null;
    }

    public override void Uninitialize()
    {
        Messenger.RemoveListener<IActor>("MSG_ACTOR_RES_COMPLETE", onMSG_ACTOR_RES_COMPLETE);
        ClearAction();
        if (m_actor != null)
        {
            m_actor.ScenarioCtrl = null;
        }
        base.Uninitialize();
    }

    public override void Reset()
    {
        base.Reset();
        ClearAction();
    }

    public void onMSG_ACTOR_RES_COMPLETE(IActor actor)
    {
        if (m_actor != null && m_actor.Equals(actor))
        {
            while (m_lstResAction.Count > 0)
            {
                m_tmpAction = m_lstResAction[0];
                m_lstResAction.RemoveAt(0);
                m_tmpAction.Start();
            }
        }
    }
}
