namespace NS_Actor
{
    /// <summary>
    /// Receivers of actor messages. A message id lies in the block of a thousand of its receiver
    /// (IActor.SendMessage routes id / 1000 * 1000): 2000 skills and buffs, 3000 attribute
    /// calculation, 4000 the AI blackboard, 5000 effects. eRun is the move message of the
    /// skill/buff block (the buff move trigger listens to 2212).
    /// </summary>
    public enum eMessage
    {
        eSkillGrp = 2000,
        eRun = 2212,
        eAttrCalc = 3000,
        eAI = 4000,
        eEffectCtrl = 5000,
    }
}
