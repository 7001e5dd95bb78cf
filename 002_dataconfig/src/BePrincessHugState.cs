/*
 * Behaviour state for the actor who receives a princess hug. Entering sets the eBePrincessHug bit
 * on the actor's state controller and exiting clears it. Its double-action config is fetched by
 * the numeric value of the interaction type.
 */
using cs;
using dataconfig;
public class BePrincessHugState : responderBaseState
{
    public BePrincessHugState()
    {
        this.EventType = enumBehaviourType.eBePrincessHug;
        m_enmDIType = EnmDoubleInteractionType.ENM_PRINCESS_HUG_TYPE;
    }

    public override void Excute_impl()
    {
        var actor = this.Owner.GetActor();
        if (actor.actorStateCtrl != null)
        {
            actor.actorStateCtrl.SetBitMaskState(NS_Actor.EnumActorState.eBePrincessHug, true);
        }
    }

    public override void Exit_impl()
    {
        var actor = this.Owner.GetActor();
        if (actor.actorStateCtrl != null)
        {
            actor.actorStateCtrl.SetBitMaskState(NS_Actor.EnumActorState.eBePrincessHug, false);
        }
    }

    /// <summary>
    /// Shared by all instances. It is looked up again whenever Invalid() reports true, so a failed
    /// lookup is retried on the next call.
    /// </summary>
    private static DoubleAction s_cfg;
    public override DoubleAction GetCfg()
    {
        if (s_cfg.Invalid())
            s_cfg = Framework.GameKernel.GetDataCenter().GetResBinData().GetDoubleActionCfgByID((uint)m_enmDIType);
        return s_cfg;
    }
} 
