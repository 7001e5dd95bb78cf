/// <summary>
/// The move state sent with a position to the server. MoveByNavmeshComp reads it back from
/// dir.y * 100, so the values are small whole numbers.
/// </summary>
public enum MoveState
{
    eNone = 0,
    eBegin = 1,
    eContinue = 2,
    eStop = 3,
    eSkillFinish = 4,
    eSkillHitFly = 5,
    eOnlySyncDir = 6,
    eWalkToStop = 7,
    eStopToWalk = 8,
    ePlayerAndBeastMove = 9,
    eAuto = 10,
}
