/// <summary>Debug switches of the battle code, as bits of SkillSys.DebugFalg.</summary>
public static class DebugSwitch
{
    public enum DubLogSwitch
    {
        SDS_DebugBuffExcepetion = 17,
    }
}
