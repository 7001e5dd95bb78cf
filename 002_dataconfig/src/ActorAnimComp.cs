/*
 * Plays a camera-relative sideways hit shake on an actor's model. SetModelShakeID fetches a shake
 * entry from the actor's effect config, skipping actors already shaking and monsters flagged in
 * their attribute data. PlayShake then turns the entry's millisecond and percent settings into
 * timing and strength fields. Each Update calls UpdateShake, which waits out the delay and nudges
 * the actor by the change in a fading sine wave. When the shake ends, UpdateShake removes the
 * summed offset and hands the effect type back for recovery.
 */
using System;
using UnityEngine;
using NS_Actor;

public class ActorAnimComp : BaseComponent
{
    ModelEffectData m_modelShakeData;
    float m_shakeLastTime;
    float m_shakeDelayTime;
    float m_shakeLerpTime;
    float m_shakePower;

    /// <summary>
    /// Linear fade factor for the current frame: 1 when the shake starts and 0 when it ends.
    /// </summary>
    float m_curShakePower;

    bool m_activeShake;

    /// <summary>
    /// Sine sample from the previous frame. Only the difference from m_curDeltaVal is applied, so
    /// the actor moves in steps rather than being set to an absolute offset.
    /// </summary>
    float m_lastDeltaVal;
    float m_curDeltaVal;
    /// <summary>
    /// Sum of every offset applied during the current shake; subtracting it at the end puts the
    /// actor back where it started.
    /// </summary>
    Vector3 m_deltaPos = Vector3.zero;

    public ActorAnimComp() : base()
    {
        m_type = ComponentType.COMP_ACTOR_ANIM;
    }

    public override void Initialize(IActor actor)
    {
        base.Initialize(actor);
        if (actor != null)
        {
            actor.actorAnimCtrl = this;
        }
    }

    public override void Uninitialize()
    {
        // The actor's link is cleared before base.Uninitialize, which resets m_actor and may
        // return this instance to its pool.
        if (m_actor != null)
        {
            m_actor.actorAnimCtrl = null;
        }
        base.Uninitialize();
    }

    public override void Update()
    {
        base.Update();
        UpdateShake();
    }

    /**
     *设置模型受击震动
     */
    public void SetModelShakeID(IActor caster, int modelshakeID)
    {
        IActor mActor = GetActor();
        // A hit during an active shake takes no new effect entry, which nothing would recover.
        if (mActor == null || m_activeShake)
        {
            return;
        }
        // 不震动的怪，不播放震动效果
        if (mActor.IsMonster)
        {
            var tempAttr = Framework.GameKernel.GetDataCenter().GetResBinData().GetMonsterAttrByID((int)mActor.GetConfigID());
            if (!tempAttr.Invalid() && tempAttr.IsShakeMonster == 1)
            {
                return;
            }
        }

        ModelEffectData extractModelShakeData = mActor.modelEffectCfgCtrl.GetModelEffectData(caster, modelshakeID);
        if(extractModelShakeData != null)
        {
            m_modelShakeData = extractModelShakeData;
            PlayShake();
        }
    }

    public void PlayShake()
    {
        if (m_activeShake)
        {
            return;
        }
        if (m_modelShakeData == null)
        {
            return;
        }
        if(m_modelShakeData.modelEffect.Invalid())
        {
            return;
        }
        m_shakeLerpTime = 0;
        // Config times are in milliseconds, so an effectTime of 300 becomes 0.3 seconds.
        m_shakeLastTime = m_modelShakeData.modelEffect.effectTime * 0.001f;
        m_shakeDelayTime = m_modelShakeData.modelEffect.delayedStartTime * 0.001f;
        // shakeRange is in percent: a range of 10 to 20 gives a power between 0.1 and 0.2.
        m_shakePower = UnityEngine.Random.Range((float)m_modelShakeData.modelEffect.shakeRange[0], (float)m_modelShakeData.modelEffect.shakeRange[1]) * 0.01f;
        m_modelShakeData.curTime = 0;
        m_activeShake = true;
        m_deltaPos = Vector3.zero;
        m_lastDeltaVal = 0;
        m_curDeltaVal = 0;
    }

    private void UpdateShake()
    {
        if (!m_activeShake)
        {
            return;
        }

        if (m_modelShakeData == null)
        {
            return;
        }

        if (m_modelShakeData.modelEffect.Invalid())
        {
            return;
        }

        IActor mActor = GetActor();
        if (mActor == null)
        {
            return;
        }

        if (m_modelShakeData.curTime >= m_shakeDelayTime)
        {
            if (m_modelShakeData.curTime > (m_shakeDelayTime + m_shakeLastTime))
            {
                m_activeShake = false;
                mActor.AddDetlaPostion(-m_deltaPos);
                mActor.modelEffectCfgCtrl.RecoveryModelEffect(m_modelShakeData.modelEffect.effectType);
                m_modelShakeData = null;
            }
            else
            {
                // Progress through the active window: with a delay of 0.1 s and a duration of 0.3
                // s, curTime 0.25 gives 0.5 and so a fade factor of 0.5.
                m_shakeLerpTime = (m_modelShakeData.curTime - m_shakeDelayTime) / m_shakeLastTime;
                m_curShakePower = Mathf.Lerp(1.0f, 0.0f, m_shakeLerpTime);
                var forward = (ThirdPersonCameraHall.mainCamera.transform.forward);
                Vector3 down = Vector3.down;

                // 特效震动速度
                m_curDeltaVal = Mathf.Sin(m_modelShakeData.curTime * Mathf.PI * 2.0f * m_modelShakeData.modelEffect.shake);
                // Crossing camera forward with world down gives the camera's horizontal right axis
                // (forward (0,0,1) yields (1,0,0)), so the model shakes across the screen.
                Vector3 tempVec3 = Vector3.Normalize(Vector3.Cross(forward, down)) * (m_curDeltaVal - m_lastDeltaVal) * m_shakePower * m_curShakePower;
                m_lastDeltaVal = m_curDeltaVal;
                m_deltaPos = m_deltaPos + tempVec3;
                mActor.AddDetlaPostion(tempVec3);
            }
        }
        m_modelShakeData.curTime += Time.deltaTime;
    }
}
