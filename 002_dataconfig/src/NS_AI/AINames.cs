namespace NS_AI
{
    /// <summary>
    /// Blackboard slots of the player's guard tasks, by the EnumBlackBoard slot each one names: the
    /// attack target in eTargetActorId (where AISystem reads it), its radius in eTargetActorRadius.
    /// </summary>
    public static class AINames
    {
        public const uint BB_attackTarget = (uint)EnumBlackBoard.eTargetActorId;
        public const uint BB_TargetRadius = (uint)EnumBlackBoard.eTargetActorRadius;
        public const uint BB_IsFollowTarget = (uint)EnumBlackBoard.eIsFollowTarget;
        public const uint BB_HeroFollowDistance = (uint)EnumBlackBoard.eFollowDistance;
        public const uint BB_NormalSkillUId = (uint)EnumBlackBoard.eCurrentSkillId;
        public const uint BB_onGuard = (uint)EnumBlackBoard.eMax + 30;
        public const uint BB_onAttack = (uint)EnumBlackBoard.eMax + 31;
        public const uint BB_FollowTargetCanNotFind = (uint)EnumBlackBoard.eMax + 32;
    }
}
