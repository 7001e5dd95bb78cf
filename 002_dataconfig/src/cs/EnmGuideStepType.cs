namespace cs
{
    /// <summary>
    /// Starts at 1, so a zero step type has no named member.
    /// </summary>
    public enum EnmGuideStepType
    {
        ENM_STEP_TYPE_MOVE = 1,//玩家移动
        ENM_STEP_TYPE_DODGE = 2,//玩家躲闪
        ENM_STEP_TYPE_SKILL_ATTACK = 3,//技能释放
        ENM_STEP_TYPE_ANGRY_SKILL = 4,//怒气技能
        ENM_STEP_TYPE_CREATE_ROLE = 5,//职业选择
    }
}
