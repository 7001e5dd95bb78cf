namespace BehaviorDesigner.Runtime.Tasks.CustomTask
{
    /// <summary>
    /// Blackboard slots of the battle values the tasks keep, by the EnumBlackBoard slot each one
    /// names: the AI start time, the last hitter (the slot message 4001 writes), the HP-event skill.
    /// </summary>
    public static class BattleValueType
    {
        public const uint START_TIME = (uint)EnumBlackBoard.eAITimeBegin;
        public const uint HIT_ID = (uint)EnumBlackBoard.eTriggerActor;
        public const uint HP_EVEN_SKILL_ID = (uint)EnumBlackBoard.eHPEvenSkillID;
        public const uint isRound = (uint)EnumBlackBoard.eMax + 50;
    }
}
