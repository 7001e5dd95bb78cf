/// <summary>
/// Global switches of the Best resource layer: whether this is a release build (the build
/// manifest's flag) and whether assets load from asset bundles (the resource manager's setting).
/// </summary>
public class BestGlobal
{
    public static bool IsReleaseVersion
    {
        get { return BuildManifestUtility.GetBuildManifest().IsReleaseVer; }
    }

    public static bool IsLoadAssetBundle
    {
        get { return Framework.GameKernel.ResourceMgr.UseAssetBundle; }
    }
}
