/*
 * Actor component that adds a CollectionTrigger to its actor on Initialize and registers itself as
 * the actor's collect controller. On Uninitialize it destroys that trigger.
 */
using UnityEngine;
using NS_Actor;

public class CompPickTrigger : BaseComponent
{
    CollectionTrigger m_trigger;

    public CollectionTrigger CollTrigger { 
        get 
        {
            // Unity's bool check is false for a destroyed component, so the getter then looks the
            // trigger up on the actor again.
            if(!m_trigger)
                return m_actor.gameObject.GetComponent<CollectionTrigger>();

            return m_trigger; 
        } 
    }

    public CompPickTrigger()
    {
        m_type = ComponentType.COMP_PICK_TRGGER;
    }

    public override void Initialize(NS_Actor.IActor actor)
    {
        base.Initialize(actor);

        actor.collectCtrl = this;

        m_trigger = actor.gameObject.AddComponent<CollectionTrigger>();
        m_trigger.Initialize(actor);
    }

    public override void Uninitialize()
    {
        if (m_trigger != null)
        {
            m_trigger.Clear();
        }

        base.Uninitialize();
    }
}
