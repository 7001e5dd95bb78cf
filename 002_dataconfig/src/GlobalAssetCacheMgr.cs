using System.Collections.Generic;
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
    private readonly Dictionary<string, Best.AssetCache<GameObject>> m_GameObjectCaches = new Dictionary<string, Best.AssetCache<GameObject>>();
    private int m_CleanLevel;

    private IEnumerable<Best.AssetCache<GameObject>> GameObjectCaches()
    {
        yield return HeroCache;
        yield return EquipCache;
        yield return AvatarEffectCache;
        foreach (Best.AssetCache<GameObject> cache in m_GameObjectCaches.Values) yield return cache;
    }

    /// <summary>The texture cache keeps its buckets in the given LRU-K from now on.</summary>
    public void InitTextureCache(Best.LRUKCache<string, Best.AssetCache<Texture2D>.Bucket> t)
    {
        TextureCache.ResetcacheStrategy(t);
    }

    /// <summary>The cache named poolName (made on first ask); with bOpen its instances come from the kernel's gather pool of that name.</summary>
    public Best.AssetCache<GameObject> CreateGameObjectCache(string poolName, bool bOpen = true)
    {
        Best.AssetCache<GameObject> cache;
        if (!m_GameObjectCaches.TryGetValue(poolName, out cache))
        {
            Best_Pool.GatherInstancePool<GameObject> pool = bOpen ? Framework.GameKernel.GetPoolManager().GetGatherInstancePool<GameObject>(poolName, null, null, null) : null;
            cache = new Best.AssetCache<GameObject>(poolName, null, false, pool);
            m_GameObjectCaches[poolName] = cache;
        }
        return cache;
    }

    /// <summary>Drops every bucket of every cache and the idle objects of the object caches.</summary>
    public void ForceCleanAllCache()
    {
        TextureCache.Release();
        foreach (Best.AssetCache<GameObject> cache in GameObjectCaches()) cache.Release();
        EffecetInfoCache.CleanAllNoRefAsset();
        MissileCache.CleanAllNoRefAsset();
    }

    public void CacheLog(string info, bool detail)
    {
        Debug.Log(info);
        TextureCache.DebugLog(detail);
        foreach (Best.AssetCache<GameObject> cache in GameObjectCaches()) cache.DebugLog(detail);
    }

    public void LogAllAsset(string lPostfix)
    {
        TextureCache.LogAllAsset(lPostfix);
        foreach (Best.AssetCache<GameObject> cache in GameObjectCaches()) cache.LogAllAsset(lPostfix);
    }

    /// <summary>Every cache lets go of the buckets no instance of is out; fileName names the caller in the log.</summary>
    public void ReleaseUnuseAsset(string fileName)
    {
        Debug.Log("ReleaseUnuseAsset: " + fileName);
        ReleaseUnuseBuckets();
    }

    private void ReleaseUnuseBuckets()
    {
        TextureCache.ReleaseUnuseAsset();
        foreach (Best.AssetCache<GameObject> cache in GameObjectCaches()) cache.ReleaseUnuseAsset();
    }

    public void OpenRevertInvaildAssetMode(bool bOpen)
    {
        TextureCache.RevertInvalidAsset = bOpen;
        foreach (Best.AssetCache<GameObject> cache in GameObjectCaches()) cache.RevertInvalidAsset = bOpen;
    }

    /// <summary>
    /// Cleans the caches every factor seconds of game time until StopCleanCache: level 1 lets go
    /// of the unused buckets, a higher level also destroys the idle instances.
    /// </summary>
    public void StartCleanCache(int level = 1, int factor = 1)
    {
        m_CleanLevel = level;
        Framework.GlobalTimer.Instance.SetTimer(factor, OnCleanCache);
    }

    public void StopCleanCache()
    {
        Framework.GlobalTimer.Instance.RemoveTimer(OnCleanCache);
    }

    private void OnCleanCache(float passed)
    {
        ReleaseUnuseBuckets();
        if (m_CleanLevel > 1) ReleaseAllUnuseAsset();
    }
}
