/*
 * Actor component that manages the particles of the left and right foot effects. SetEffect stores
 * each foot's effect object by bone and its particle system by index (0 for eFoot_L, 1 for eFoot).
 * The Play methods play by index, and toggling visibility clears the particle map or rebuilds it
 * from the stored objects. Initialize and Uninitialize register the component on the actor and
 * clear it again.
 */
using dataconfig;
using NS_Actor;
using System.Collections.Generic;
using UnityEngine;

public class FootEffectCtrl : BaseComponent
{
    /// <summary>
    /// The last bone passed to SetEffect, read by IsFootEffect.
    /// </summary>
    EnumBone enumBone;
    Dictionary<int, ParticleSystem> particleDic = new Dictionary<int, ParticleSystem>();
    Dictionary<EnumBone, GameObject> effectDic = new Dictionary<EnumBone, GameObject>();
    public FootEffectCtrl()
    {
        m_type = ComponentType.COMP_FOOEFFECT_CTRL;
    }

    public override void Initialize(IActor actor)
    {
        base.Initialize(actor);
        if (actor != null)
        {
            actor.footEffectCtrl = this;
        }
    }

    public override void Uninitialize()
    {
        if (m_actor != null)
        {
            m_actor.footEffectCtrl = null;
        }
        Unint();
        base.Uninitialize();
    }

    public void SetFootEffectVisible(bool isVisible)
    {
        if(isVisible)
        {
            ShowFootEffect();
        }
        else if(isVisible == false)
        {
            HideFootEffect();
        }

    }

    public void PlayLeftEffect(int parm)
    {
        if (!particleDic.ContainsKey(parm))
            return;
        if (particleDic[parm] == null)
            return;

        // Play(false) starts only this particle system, not its children; a missing entry, as
        // after hiding, makes the call do nothing.
        particleDic[parm].Play(false);
    }

    public void PlayRightEffect(int parm)
    {
        if (!particleDic.ContainsKey(parm))
            return;
        if (particleDic[parm] == null)
            return;

        particleDic[parm].Play(false);
    }

    /// <summary>
    /// Bones other than the two feet are ignored. A name containing ef_kong_left or ef_kong_right
    /// only removes that foot's particle entry and leaves effectDic alone. Otherwise any object
    /// already stored for the bone is destroyed, then the new object and the particle on its first
    /// child are recorded.
    /// </summary>
    public void SetEffect(EnumBone bone, GameObject effect)
    {
        enumBone = bone;
        if(IsFootEffect())
            return;

        if(effect.name.Contains("ef_kong_left") || effect.name.Contains("ef_kong_right"))
        {
            particleDic.Remove(GetRealIndex(enumBone));
            return;
        }
        if (effect != null)
        {
            if (effectDic.ContainsKey(enumBone))
            {
                GameObject.Destroy(effectDic[enumBone]);
            }
            ParticleSystem particle = effect.transform.GetChild(0).GetComponent<ParticleSystem>();
            particleDic[GetRealIndex(enumBone)] = particle;
            effectDic[enumBone] = effect;
        }
    }

    bool IsFootEffect()
    {
        // True means the bone is not a foot, which makes SetEffect return early.
        if(enumBone != EnumBone.eFoot_L && enumBone != EnumBone.eFoot)
        {
            return true;
        }
        return false;
    }

    int GetRealIndex(NS_Actor.EnumBone enumBone)
    {
        int temIndex = 0;
        switch (enumBone)
        {
            case NS_Actor.EnumBone.eFoot:
                {
                    temIndex = 1;
                }
                break;
            case NS_Actor.EnumBone.eFoot_L:
                {
                    temIndex = 0;
                }
                break;
            // Other bones fall to index 0, the same as eFoot_L; SetEffect filters them out first.
            default:
                break;
        }
        return temIndex;
    }

    /// <summary>
    /// Only the particle map is cleared, so the stored objects remain and ShowFootEffect can
    /// restore playback.
    /// </summary>
    void HideFootEffect()
    {
        particleDic.Clear();
    }

    void ShowFootEffect()
    {
        AddParticleToDic(EnumBone.eFoot);
        AddParticleToDic(EnumBone.eFoot_L);
    }
    
    void AddParticleToDic(EnumBone footEnum)
    {
        if (effectDic.ContainsKey(footEnum))
        {
            if (effectDic[footEnum] == null)
                return;
            // Takes the first ParticleSystem under the object, the object itself included.
            ParticleSystem particle = effectDic[footEnum].GetComponentInChildren<ParticleSystem>();
            particleDic[GetRealIndex(footEnum)] = particle;
        }
    }

    /// <summary>
    /// Both maps are cleared; the stored effect objects are not destroyed here.
    /// </summary>
    void Unint()
    {
        particleDic.Clear();
        effectDic.Clear();
    }
}
