/*
 * Base class for behaviour states owned by a BehaviourStateComp. Every hook has a default: Event
 * returns null, CanMove and IsCanDir allow, and the Run, Walk, Stand and NoTransitionStand
 * handlers return false. Subclasses override only what they handle. Update passes the frame's
 * delta time to Update_Impl.
 */
using NS_Actor;
using NS_SkillSys;

using UnityEngine;
using Utility;

public class BehaviourStateBase
{
    public BehaviourStateComp Owner;
    public enumBehaviourType EventType {get; set;}
    public enumBState StateType {get; set;}

    public virtual BehaviourStateBase Event(BehaviourEvent e)
    {
        return null;
    }

    /// <summary>
    /// Subclasses reach the actor through Owner, so Init must run before Excute or Update.
    /// </summary>
    public virtual void Init(BehaviourStateComp bsc)
    {
        Owner = bsc; 
    }

    public void Update()
    {
        Update_Impl(UnityEngine.Time.deltaTime);
    }

    public virtual void Update_Impl(float time)
    {
    }

    public virtual void Excute()
    {
    }

    public virtual void Exit()
    {
    }

    public virtual void BeforeExcute()
    {
    }

    public virtual bool CanMove()
    {
        return true;
    }

    public virtual bool IsCanDir()
    {
        return true;
    }
    /// <summary>
    /// The base returns false for every movement request. A subclass returns true after handling
    /// one itself, as FurnitureInteractState does.
    /// </summary>
    public virtual bool Run()
    {
        return false;
    }

    public virtual bool Walk()
    {
        return false;
    }

    public virtual bool Stand()
    {
        return false;
    }

    public virtual bool NoTransitionStand()
    {
        return false;
    }
}
