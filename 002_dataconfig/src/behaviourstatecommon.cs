/*
 * Two interaction behaviour states. Each sets an actor state bit while active and exposes a
 * DoubleAction config. The responder reads its interaction type from actor data value 119 each
 * time it is entered and loads the matching config. The princess hug state has a fixed type and
 * loads its config lazily into a static field shared by all instances.
 */
using NS_Actor;
using dataconfig;
using cs;
///玩家之间互动相应状态
public class ResponderCommonState : responderBaseState
{
    /// <summary>
    /// The config is held per instance. Excute_impl reloads it for the current
    /// interaction type, and Exit_impl resets it to DummyObj.
    /// </summary>
    DoubleAction s_cfg;
    public ResponderCommonState()
    {
        EventType = enumBehaviourType.eMIResponder;
    }
    public override void Excute_impl()
    {
        NS_Actor.IActor actor = this.Owner.GetActor();
        // The raw value 119 from actor data is cast to the enum and then used as the config ID for
        // the lookup.
        this.m_enmDIType = (EnmDoubleInteractionType)actor.GetActorData().GetIntValue(119u);
        s_cfg = Framework.GameKernel.GetDataCenter().GetResBinData().GetDoubleActionCfgByID((uint)this.m_enmDIType);
        if (actor.actorStateCtrl != null)
            actor.actorStateCtrl.SetBitMaskState(NS_Actor.EnumActorState.eMIResponder, true);
    }

    public override void Exit_impl()
    {
        NS_Actor.IActor actor = this.Owner.GetActor();
        if (actor.actorStateCtrl != null)
        {
            actor.actorStateCtrl.SetBitMaskState(NS_Actor.EnumActorState.eMIResponder, false);
        }
        s_cfg = DoubleAction.DummyObj;
    }
    public override DoubleAction GetCfg()
    {
        return s_cfg;
    }
}

public class PrincessHugState : requestorBaseState
{
    /// <summary>
    /// Static, so all PrincessHugState instances share one config, and Exit does not reset it.
    /// </summary>
    static DoubleAction s_cfg;
    public PrincessHugState()
    {
        EventType = enumBehaviourType.ePrincessHug;
        m_enmDIType = EnmDoubleInteractionType.ENM_PRINCESS_HUG_TYPE;
    }
    public override void Excute_impl()
    {
        NS_Actor.IActor actor = this.Owner.GetActor();
        if (actor.actorStateCtrl != null)
            actor.actorStateCtrl.SetBitMaskState(NS_Actor.EnumActorState.ePrincessHug, true);
    }

    public override void Exit_impl()
    {
        NS_Actor.IActor actor = this.Owner.GetActor();
        if (actor.actorStateCtrl != null)
        {
            actor.actorStateCtrl.SetBitMaskState(NS_Actor.EnumActorState.ePrincessHug, false);
        }
    }
    public override DoubleAction GetCfg()
    {
        // The lookup repeats on every call while the result is invalid, so a failed lookup is
        // retried next time.
        if (s_cfg.Invalid())
        {
            s_cfg = Framework.GameKernel.GetDataCenter().GetResBinData().GetDoubleActionCfgByID((uint)this.m_enmDIType);
        }
        return s_cfg;
    }
}
