namespace Best_Pool
{
    /// <summary>Sets whether a pool creates objects ahead: how many, how many per frame, after what delay.</summary>
    public delegate void PreSetter(ref bool ispre, ref int prenum, ref int preperframe, ref float delay);
}
