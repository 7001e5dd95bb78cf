// Blackboard keys of the monster tasks (AITasksUtil). Where a key is the same slot the other tasks
// read under EnumBlackBoard (the target id is key 20, as BeastTargetIsAlive reads it; the timer and
// trigger counters as BBKeys names them), it takes that value; the monster-only keys follow eMax.
namespace NS_AI
{
    public enum BLACKBOARD_TYPE : uint
    {
        E_MONSTER_ATTACK_TARGET_ID = EnumBlackBoard.eTargetActorId,
        E_MONSTER_TIMER = EnumBlackBoard.eAITimeBegin,
        E_MONSTER_COUNTER = EnumBlackBoard.eTriggeredTimes,
        E_MONSTER_SUBONTIME = EnumBlackBoard.eTotleTriggerTimes,
        E_MONSTER_ATTACK_DIST = EnumBlackBoard.eChaseRadiu,
        E_MONSTER_SELF_REVIVE_POS = EnumBlackBoard.eGuardOriginPoint,
        E_MONSTER_TEAM = EnumBlackBoard.eMax + 1,
        E_MONSTER_STAG_ROUTE_USE_BORNPOS,
    }
}
