/// <summary>
/// General helpers of the game's framework layer.
/// </summary>
public static partial class Util
{
    /// <summary>Frees what is no longer referenced: unused engine assets, then managed memory.</summary>
    public static void ClearMemory()
    {
        UnityEngine.Resources.UnloadUnusedAssets();
        System.GC.Collect();
    }
}
