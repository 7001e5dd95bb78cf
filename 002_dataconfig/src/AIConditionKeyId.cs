/// <summary>Blackboard slots of the beast (shen shou) target conditions.</summary>
public enum AIConditionKeyId : uint
{
    EnemyID = EnumBlackBoard.eShenShouTargetActor,
    AttackMeEnemyID = EnumBlackBoard.eMax + 60,
}
