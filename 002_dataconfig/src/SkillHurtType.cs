// Kinds of skill hurt numbers (IActor).
public enum SkillHurtType
{
    HurtType_Treat = 0,
}
