/*
 * Turns trigger events on this object into enter and exit notifications for actors. Each event
 * resolves the touching collider to an actor: a MOCTrigger redirects to its target object,
 * ActorObjectData is searched in children and then in parents, and the actor is fetched from
 * LevelActorMgr by ID. For each resolved actor, a message goes to LuaNotifier and the single
 * registered callback runs. Enter and exit call the same callback with only the actor, so a
 * callback cannot tell which event fired.
 */
using UnityEngine;

public class CollisionDetector : MonoBehaviour
{
    public delegate void ConllisionCallBack(NS_Actor.IActor actor);
    ConllisionCallBack m_callBack=null;
	// Use this for initialization
    private void Awake()
    {
        // Set in Awake, before any trigger event can fire. The physics collision settings for this
        // layer decide which colliders can raise OnTriggerEnter and OnTriggerExit here.
        this.gameObject.layer= LayerMask.NameToLayer("Collider_SE");
    }

    void DisposeEnterConllision(NS_Actor.IActor actor)
    {
        // The `as` cast gives null for actors that are not IPlayer, so the message is still
        // dispatched but with a null payload.
        LuaNotifier.Instance.dispatchCmd<NS_Player.IPlayer>("MSG_ENTER_SAFE_AREA",actor as NS_Player.IPlayer);
        if (m_callBack!=null)
        {
            m_callBack(actor);
        }   
    }
    void DisposeExitConllision(NS_Actor.IActor actor)
    {
        LuaNotifier.Instance.dispatchCmd<NS_Player.IPlayer>("MSG_EXIT_SAFE_AREA", actor as NS_Player.IPlayer);
        if (m_callBack!=null)
        {
            m_callBack(actor);
        }   
    }
    public void SetCallBack(ConllisionCallBack callBackFunc)
    {
        // Only one callback is held: a new one replaces the old, and passing null stops callbacks
        // while Lua messages continue.
        m_callBack = callBackFunc;
    }
    public void SetLuaCallBack(string funcName)
    {

    }
    private void OnTriggerEnter(Collider other)
    {
        GameObject actorObject = other.gameObject;
        if (actorObject != null)
        {
            // When the collider carries a MOCTrigger, the lookup moves to the object at
            // m_tartgetTransform, so a proxy collider counts as the actor it points at.
            var trigger = actorObject.GetComponent<MOCTrigger>();
            if (trigger != null)
            {
                actorObject = trigger.m_tartgetTransform.gameObject;
            }
            // GetComponentInChildren also checks the object itself; parents are searched only when
            // nothing is found there.
            var actorData = actorObject.GetComponentInChildren<NS_Actor.ActorObjectData>();
            if (actorData == null)
            {
                actorData = actorObject.GetComponentInParent<NS_Actor.ActorObjectData>();
            }

            if (actorData == null || actorData.GetActorData() == null)
            {
                return;
            }
            // An actor with data but not registered in LevelActorMgr under that ID produces no
            // notification.
            NS_Actor.IActor actor = LevelActorMgr.Instance.GetActor(actorData.GetActorData().GetID());
            if (actor != null)
            {
                DisposeEnterConllision(actor);                
            }
        }
    }
    private void OnTriggerExit(Collider other)
    {
        GameObject actorObject = other.gameObject;
        if (actorObject != null)
        {
            // The exit path resolves the actor in exactly the same way as OnTriggerEnter, so both
            // events agree on which actor was involved.
            var trigger = actorObject.GetComponent<MOCTrigger>();
            if (trigger != null)
            {
                actorObject = trigger.m_tartgetTransform.gameObject;
            }
            var actorData = actorObject.GetComponentInChildren<NS_Actor.ActorObjectData>();
            if (actorData == null)
            {
                actorData = actorObject.GetComponentInParent<NS_Actor.ActorObjectData>();
            }

            if (actorData == null || actorData.GetActorData() == null)
            {
                return;
            }
            NS_Actor.IActor actor = LevelActorMgr.Instance.GetActor(actorData.GetActorData().GetID());
            if (actor != null)
            {
                DisposeExitConllision(actor);
            }
        }
    }
}
