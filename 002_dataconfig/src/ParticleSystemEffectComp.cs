/*
 * Collects every ParticleSystem under the actor's game object, at Initialize and again on
 * ReimportRes, and switches them on or off together. RestartAll activates each system's object,
 * rewinds the system and plays it. StopAll only deactivates the objects. Reset stops everything.
 * Uninitialize also drops the array and clears the actor's reference to this component.
 */
using System;
using NS_Actor;
using UnityEngine;

public class ParticleSystemEffectComp : BaseComponent
{
    private ParticleSystem[] mParticleSystemList = null;

    public ParticleSystemEffectComp()
    {
        m_type = ComponentType.COMP_PARTICLE_SYSTEM_EFFECT;
    }

    public override void Initialize(NS_Actor.IActor actor)
    {
        base.Initialize(actor);
        actor.particleSystemEffectComp = this;
        mParticleSystemList = actor.gameObject.GetComponentsInChildren<ParticleSystem>();
    }

    public override void ReimportRes()
    {
        base.ReimportRes();
        if ( m_actor != null && m_actor.gameObject != null)
        {
            mParticleSystemList = m_actor.gameObject.GetComponentsInChildren<ParticleSystem>();
        }
    }

    public override void Uninitialize()
    {
        Reset();
        mParticleSystemList = null;

        if (GetActor() != null)
        {
            GetActor().particleSystemEffectComp = null;
        }
        base.Uninitialize();
    }

    public override void Reset()
    {
        base.Reset();
        StopAll();
    }

    public void RestartAll()
    {
        if (mParticleSystemList != null && mParticleSystemList.Length > 0)
        {
            for (int i = 0; i < mParticleSystemList.Length; ++i)
            {
                // Skips entries whose ParticleSystem or GameObject is missing or has been
                // destroyed.
                if (mParticleSystemList[i] != null && mParticleSystemList[i].gameObject != null
                    && !mParticleSystemList[i].gameObject.Equals(null))
                {
                    mParticleSystemList[i].gameObject.SetActive(true);
                    // Simulate with time 0, children included and restart set puts the system back
                    // to its start, so Play begins from time zero.
                    mParticleSystemList[i].Simulate(0.0f, true, true);
                    mParticleSystemList[i].Play();
                }
            }
        }
    }

    public void StopAll()
    {
        if (mParticleSystemList != null && mParticleSystemList.Length > 0)
        {
            for (int i = 0; i < mParticleSystemList.Length; ++i)
            {
                if (mParticleSystemList[i] != null && mParticleSystemList[i].gameObject != null
                    && !mParticleSystemList[i].gameObject.Equals(null))
                {
                    mParticleSystemList[i].gameObject.SetActive(false);
                }
            }
        }
    }
}
