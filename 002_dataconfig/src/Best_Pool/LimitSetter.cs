namespace Best_Pool
{
    /// <summary>Sets whether a pool keeps at most amount idle objects.</summary>
    public delegate void LimitSetter(ref bool blimit, ref int amount);
}
