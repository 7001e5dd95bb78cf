/*
 * Requester state for a generic double interaction. On entry it reads the interaction type from
 * the actor's MIID value, loads the double-action config with that ID and sets the eMIRequestor
 * bit. On exit it clears that bit. GetCfg hands the loaded config to the base class's CanMove and
 * IsCanDir.
 */
using System;
using cs;
using dataconfig;
using NS_Actor;
using Framework;

public class RequestorCommonState : requestorBaseState
{
    /// <summary>
    /// Held per instance. Exit_impl resets it to the dummy config.
    /// </summary>
    private DoubleAction s_cfg;
    public RequestorCommonState()
        : base()
    {
        EventType = enumBehaviourType.eMIRequestor;
    }
    public override void Excute_impl()
    {
        IActor selfActor = Owner.GetActor();
        // m_enmDIType also keys the animator lookup in the base class's Update_Impl.
        m_enmDIType = (EnmDoubleInteractionType)selfActor.GetActorData().GetIntValue((int)HeroEdge.MIID);
        s_cfg = GameKernel.GetDataCenter().GetResBinData().GetDoubleActionCfgByID((UInt32)m_enmDIType);

        if (selfActor.actorStateCtrl != null)
        {
            selfActor.actorStateCtrl.SetBitMaskState(EnumActorState.eMIRequestor, true);
        }
    }

    /// <summary>
    /// 单独状态是否完成
    /// </summary>
    public override void Exit_impl()
    {
        IActor selfActor = Owner.GetActor();
        if (selfActor.actorStateCtrl != null)
        {
            selfActor.actorStateCtrl.SetBitMaskState(EnumActorState.eMIRequestor, false);
        }
        s_cfg = DoubleAction.DummyObj;
    }
    public override DoubleAction GetCfg()
    {
        return s_cfg;
    }
}
