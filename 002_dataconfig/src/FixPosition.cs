/*
 * Trigger volume that repositions actors touching it. Awake turns the object's BoxCollider, added
 * if missing, into a trigger on the Collider_SE layer. Each trigger callback maps the colliding
 * object to an actor. A MOCTrigger redirects to its target object, ActorObjectData is searched in
 * children and then in parents, and the actor is fetched from LevelActorMgr by the data's ID. On
 * entry the actor is moved to an adjusted position; while it stays and when it exits, it is passed
 * to AdjustCharacterToLand.
 */
using UnityEngine;

using Utility;
using NS_Actor;

public class FixPosition : MonoBehaviour
{
    BoxCollider fixCollider;

    /// <summary>
    /// Working position for the entering actor; it is only used inside OnTriggerEnter.
    /// </summary>
    Vector3 fixPos; 

    /// <summary>
    /// Awake 被调用
    /// </summary>
    void Awake()
    {
        fixCollider = NGUITools.AddMissingComponent<BoxCollider>(this.gameObject);
        this.gameObject.layer = LayerMask.NameToLayer("Collider_SE");
        fixCollider.isTrigger = true;
    }

    private void OnTriggerEnter(Collider other)
    {
        GameObject go = other.gameObject;
        if (go != null)
        {
            var trigger = go.GetComponent<MOCTrigger>();
            if (null != trigger)
            {
                // Later lookups run on the MOCTrigger's target object, not on the collider's own
                // object.
                go = trigger.m_tartgetTransform.gameObject;
            }
            ActorObjectData data = go.GetComponentInChildren<ActorObjectData>();
            if(data == null)
            {
                data = go.GetComponentInParent<ActorObjectData>();
            }

            if (data != null && data.GetActorData() != null)
            {
                IActor actor = LevelActorMgr.Instance.GetActor(data.GetActorData().GetID());
                if(actor != null)
                {
                    fixPos = actor.gameObject.transform.position;
                    RaycastHit hitInfo;
                    // Sweeps a radius-1 capsule upward with no distance limit, spanning the actor
                    // position to that position plus (1,1,1); on a hit, the hit point replaces the
                    // actor position.
                    if(Physics.CapsuleCast(fixPos, fixPos + Vector3.one, 1f, Vector3.up, out hitInfo, float.MaxValue))
                    {
                        fixPos = hitInfo.point;
                    }

                    actor.gameObject.transform.position = Utility_GameObject.AdjustPosition(fixPos, 10);
                }
            }
        }
     }

    /// <summary>
    /// Runs every physics step while the collider overlaps, using the same actor lookup as
    /// OnTriggerEnter.
    /// </summary>
    void OnTriggerStay(Collider other)
    {
        GameObject go = other.gameObject;
        if (go != null)
        {
            var trigger = go.GetComponent<MOCTrigger>();
            if (null != trigger)
            {
                go = trigger.m_tartgetTransform.gameObject;
            }

            ActorObjectData data = go.GetComponentInChildren<ActorObjectData>();
            if (data == null)
            {
                data = go.GetComponentInParent<ActorObjectData>();
            }

            if (data != null && data.GetActorData() != null)
            {
                IActor actor = LevelActorMgr.Instance.GetActor(data.GetActorData().GetID());
                if (actor != null)
                {
                    Utility_GameObject.AdjustCharacterToLand(actor.gameObject, 10);
                }
            }
        }
    }

    private void OnTriggerExit(Collider other)
    {
        GameObject go = other.gameObject;
        if (go != null)
        {
            var trigger = go.GetComponent<MOCTrigger>();
            if (null != trigger)
            {
                go = trigger.m_tartgetTransform.gameObject;
            }

            ActorObjectData data = go.GetComponentInChildren<ActorObjectData>();
            if (data == null)
            {
                data = go.GetComponentInParent<ActorObjectData>();
            }

            if (data != null && data.GetActorData() != null)
            {
                IActor actor = LevelActorMgr.Instance.GetActor(data.GetActorData().GetID());
                if (actor != null)
                {
                    Utility_GameObject.AdjustCharacterToLand(actor.gameObject, 10);
                }
            }
        }
    }
}
