/// <summary>The life of a missile: not flying, flying, arrived at its target, finished.</summary>
public enum MissileState
{
    STATE_NONE = 0,
    STATE_START = 1,
    STATE_ARRIVE = 2,
    STATE_FINISH = 3,
}
