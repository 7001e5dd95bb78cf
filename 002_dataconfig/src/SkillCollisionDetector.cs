/*
 * Trigger-based hit detector for a skill collider. When another actor's collider enters, it
 * resolves that actor. If the actor is an enemy of the owner and not the owner's own actor, its id
 * goes to the owner as the configured event, to an optional callback and, when enabled, out as a
 * broadcast. Init must supply an owner with actor data before any hit is reported.
 */
using UnityEngine;




using System;

public class SkillCollisionDetector : MonoBehaviour {
    #region PublicData

    // 委托函数
    public delegate void ConllisionCallBack(UInt64 id);

    #endregion

    #region PrivateData

    /// <summary>
    /// Optional, set by SetCallBack and dropped by Clear; called with the hit actor's id.
    /// </summary>
    private ConllisionCallBack m_callBack = null;

    private NS_Actor.ActorData m_actorData = null;
    /// <summary>
    /// Message id sent to the owner together with the hit actor's id; Clear resets it to zero.
    /// </summary>
    private UInt32 m_uEventValue = 0;

    private NS_Actor.IActor m_owner;

    #endregion

    #region Property
    public UInt32 EventValue
    {
        get { return m_uEventValue; }
        set { m_uEventValue = value; }
    }

    public bool BSendMessageEvent { get; set; }
    #endregion

    public void Clear()
    {
        EventValue = 0;
        m_callBack = null;
    }

    /// <summary>
    /// Without a non-null owner, m_actorData stays null and OnTriggerEnter ignores every hit.
    /// </summary>
    public void Init(NS_Actor.IActor owner)
    {
        if (null != owner)
        {
            m_actorData = owner.GetActorData();
        }

        m_owner = owner;
    }

    private CapsuleCollider m_capsuleCollider = null;
    /// <summary>
    /// Looks up the CapsuleCollider once and caches it; without one the call does nothing.
    /// </summary>
    public void SetRadius(float fRadius)
    {
        if (null == m_capsuleCollider)
        {
            m_capsuleCollider = gameObject.GetComponent<CapsuleCollider>();
        }

        if (null != m_capsuleCollider)
        {
            m_capsuleCollider.radius = fRadius;
        }
    }

    /// <summary>
    /// Without an owner the enemy test is skipped, so any actor but the own one counts.
    /// </summary>
    private void DisposeConllision(NS_Actor.IActor actor)
    {
        if (null != m_owner && !m_owner.IsEnemy(actor))
        {
            return;
        }

        NS_Actor.ActorData otherActorData = actor.GetActorData();
        if (otherActorData.GetID() == m_actorData.GetID())
        {
            return;
        }
        

        if (null != m_owner)
        {
            m_owner.SendMessage(m_uEventValue, StateVar.CreateStateVar(otherActorData.GetID()));
        }

        if (null != m_callBack)
        {
            m_callBack(otherActorData.GetID());
        }

        if(BSendMessageEvent == true)
        {
            Messenger.Broadcast<NS_Actor.IActor, UInt64>("MSG_SKILL_ACTOR_CONLLISION_OBJ", m_owner, otherActorData.GetID());
        }

    }

    public void SetCallBack(ConllisionCallBack callBackFunc)
    {
        m_callBack = callBackFunc;
    }

    /// <summary>
    /// Looks for ActorObjectData below the entered object, then above it, and fetches the live
    /// actor by id from LevelActorMgr.
    /// </summary>
    private void OnTriggerEnter(Collider other)
    {
        GameObject obj = other.gameObject;
        if (null != obj)
        {
            if (null != m_actorData)
            {
                NS_Actor.ActorObjectData actorData = obj.GetComponentInChildren<NS_Actor.ActorObjectData>();
                if(actorData == null)
                    actorData = obj.GetComponentInParent<NS_Actor.ActorObjectData>();

                if (actorData != null && actorData.GetActorData() != null)
                {
                    NS_Actor.IActor actor = LevelActorMgr.Instance.GetActor(actorData.GetActorData().GetID());
                    DisposeConllision(actor);
                }
            }
        }
    }
}
