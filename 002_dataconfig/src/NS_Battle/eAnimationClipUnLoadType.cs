namespace NS_Battle
{
    /// <summary>Which cache AnimatorRuntimeController keeps its loaded clips in.</summary>
    public enum eAnimationClipUnLoadType
    {
        USE_LRU = 0,
        USE_LRU_K = 1,
    }
}
