namespace NS_Battle
{
    /// <summary>
    /// Movement phase of an actor; the hero's and beasts' location reports carry it in the
    /// direction's y slot.
    /// </summary>
    public enum MoveState
    {
        eNone = 0,
        eBegin,
        eContinue,
        eStop,
        eOnlySyncDir,
        eSkillFinish,
        eSkillHitFly,
        eAuto,
        ePlayerAndBeastMove,
        eStopToWalk,
        eWalkToStop,
    }
}
