/*
 * A trigger component placed on each jump point. When a collider belonging to the hero enters, it
 * asks DodgeHelper to send a dodge request for this point's Index with option 0.
 */
using System;
using UnityEngine;
using Network;
using Utility;
using NS_Actor;
using cs;

public class DodgePointAttr : MonoBehaviour
{
    public uint Index;

    public float Radius;

    NS_Actor.IActor hero;

    void OnTriggerEnter(Collider other)
    {
        GameObject collider_object = other.gameObject;
        if (collider_object != null)
        {
            // The actor data is searched in children first and then in parents, so the entering
            // collider may sit anywhere in the actor's hierarchy.
            ActorObjectData collider_component = collider_object.GetComponentInChildren<ActorObjectData>();

            if( collider_component == null )
                collider_component = collider_object.GetComponentInParent<ActorObjectData>();

            if (collider_component != null && collider_component.Actor != null)
            {
                IActor actor = collider_component.Actor;
                // Only the hero with a behaviour controller triggers a request, because the reply
                // changes state through that controller.
                if(actor.IsHero)
                {
                    if (null != actor.behaviourCtrl)
                    {
						hero = actor;
                        DodgeHelper.Instance.SendDodgeMsg(Index, 0, hero);
                    }
                }
            }
        }           
    }
    CSQingkungReq req = new CSQingkungReq();
}
