namespace Assets.ObdeZo.LogicSystem.AISys.AIScripts.Action.ShenShou
{
    /// <summary>
    /// Blackboard flags of the beast (shen shou) tasks, kept under their names
    /// (ShenShou.IsFirstFightting.ToString()).
    /// </summary>
    public enum ShenShou
    {
        IsFirstFightting,
    }
}
