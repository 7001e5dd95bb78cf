using UnityEngine;

/// <summary>The game's global caches of loaded assets: equipment models, avatar effects, effects.</summary>
public class GlobalAssetCacheMgr
{
    private static GlobalAssetCacheMgr s_Instance;

    public static GlobalAssetCacheMgr Instance
    {
        get
        {
            if (s_Instance == null) s_Instance = new GlobalAssetCacheMgr();
            return s_Instance;
        }
    }

    public Best.AssetCache<Texture2D> TextureCache { get; private set; } = new Best.AssetCache<Texture2D>();
    public Best.AssetCache<GameObject> HeroCache { get; private set; } = new Best.AssetCache<GameObject>();
    public Best.ObjectCache<MissileObject, GameObject> MissileCache { get; set; } = new Best.ObjectCache<MissileObject, GameObject>();

    public Best.AssetCache<GameObject> EquipCache { get; private set; } = new Best.AssetCache<GameObject>();
    public Best.AssetCache<GameObject> AvatarEffectCache { get; private set; } = new Best.AssetCache<GameObject>();
    public Best.ObjectCache<NewEffectManager.PauseEffectInfo, GameObject> EffecetInfoCache { get; set; } = new Best.ObjectCache<NewEffectManager.PauseEffectInfo, GameObject>();

    /// <summary>Lets every cache go of the assets nothing holds any more.</summary>
    public void ReleaseAllUnuseAsset()
    {
        EquipCache.CleanAllNoRefAsset();
        AvatarEffectCache.CleanAllNoRefAsset();
        EffecetInfoCache.CleanAllNoRefAsset();
    }
}
