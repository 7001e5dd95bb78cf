// Whether NewEffectManager.CreateEffect hangs an effect on an actor or places it at a position.
public enum EffectPosEnum
{
    TO_ACTOR,
    TO_POS,
}
