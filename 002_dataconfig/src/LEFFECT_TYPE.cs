// Open/close kinds of a looping actor effect (ActorEffectCtrl).
public enum LEFFECT_TYPE
{
    TYPE_CLOSE,
    TYPE_OPEN,
    TYPE_OPEN_LESS,
    TYPE_OPEN_NORMAL,
    TYPE_OPEN_MORE,
}
