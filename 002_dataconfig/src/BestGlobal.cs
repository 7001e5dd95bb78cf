/// <summary>Global switches of the Best resource layer: whether assets load from asset bundles (the resource manager's setting).</summary>
public static class BestGlobal
{
    public static bool IsLoadAssetBundle
    {
        get { return Framework.GameKernel.ResourceMgr.UseAssetBundle; }
    }
}
