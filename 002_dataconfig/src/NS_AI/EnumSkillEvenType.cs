namespace NS_AI
{
    /// <summary>
    /// Kind of a monster's skill event (MonsterProperty.SkillEvenType), as AICheckSkillEven puts it
    /// on the blackboard; same values as SkillCtrl.SkillEvenType.
    /// </summary>
    public enum EnumSkillEvenType
    {
        Animation = 1,
        Speak = 2,
        SkillWord = 3,
    }
}
