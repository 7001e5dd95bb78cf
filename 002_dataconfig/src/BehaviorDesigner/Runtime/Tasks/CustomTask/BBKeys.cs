namespace BehaviorDesigner.Runtime.Tasks.CustomTask
{
    /// <summary>
    /// Blackboard slots of the monster tasks, by the EnumBlackBoard slot each one names (IsServerCtrl
    /// is the slot BlackBoard.SetIsServerCtrl writes).
    /// </summary>
    public enum BBKeys : uint
    {
        BeginTime = EnumBlackBoard.eAITimeBegin,
        TriggerTimes = EnumBlackBoard.eTriggeredTimes,
        NeedTriggerTimes = EnumBlackBoard.eTotleTriggerTimes,
        TimerStatus = EnumBlackBoard.eTimer,
        IsBeHit = EnumBlackBoard.eGetHit,
        IsServerCtrl = EnumBlackBoard.eIsServerCtrl,
        IsCollision = EnumBlackBoard.eCollisionTimes,
        TargetID = EnumBlackBoard.eTargetActorId,
        CurSkillID = EnumBlackBoard.eCurrentSkillId,
        IsFollower = EnumBlackBoard.eIsInFollowing,
        IsSend_Srv = EnumBlackBoard.eMax + 40,
        IsEnemy = EnumBlackBoard.eMax + 41,
        IsInSkillRange = EnumBlackBoard.eMax + 42,
        InputDistance = EnumBlackBoard.eMax + 43,
        PlayerOriginPositon = EnumBlackBoard.eMax + 44,
    }
}
