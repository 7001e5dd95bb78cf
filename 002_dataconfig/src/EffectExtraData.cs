/// <summary>
/// Extra data sent with an effect request (ActorEffectCtrl, NewEffectManager): whether it is a
/// hit effect and the id of the actor whose skill caused it.
/// </summary>
public class EffectExtraData
{
    public bool bHitEffect;
    public ulong casterID;

    public EffectExtraData(bool bHitEffect, ulong casterID)
    {
        this.bHitEffect = bHitEffect;
        this.casterID = casterID;
    }
}
