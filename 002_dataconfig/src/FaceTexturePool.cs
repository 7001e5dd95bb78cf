/*
 * Caches face textures in three ways. GetTex keeps up to 40 loaded textures in first-in-first-out
 * order, with pathQueue and pathResQueue holding each path and its resource uid in step so the
 * oldest can be unloaded together. GetRelyOnTex keeps its loads until ClearPool, and per-actor
 * hero face textures are read from the PNGs FaceTextureControl saves. ClearPool unloads and
 * destroys all of them.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using Framework;
using NS_Actor;

public class FaceTexturePool
{
    public static FaceTexturePool GetInstance()
    {
        return instance;
    }

    private static FaceTexturePool instance = new FaceTexturePool();

    /// <summary>
    /// Once TextureDic holds this many entries, each new load in GetTex evicts the oldest one.
    /// </summary>
    private int maxTexCount = 40;
    private Dictionary<string, Texture2D> TextureDic;
    private Dictionary<string, RelyOnTexture> RelyOnDic;
    private Dictionary<ActorObjectData, Texture2D> heroFaceTextureDic;

    private Queue<string> pathQueue;
    private Queue<uint> pathResQueue;

    private FaceTexturePool()
    {
        TextureDic = new Dictionary<string, Texture2D>();
        RelyOnDic = new Dictionary<string, RelyOnTexture>();
        heroFaceTextureDic = new Dictionary<ActorObjectData, Texture2D>();
        pathQueue = new Queue<string>();
        pathResQueue = new Queue<uint>();
    }

    public Texture2D GetTex(string path)
    {
        // A hit does not move the entry in the queue, so eviction follows first-load order rather
        // than last use.
        if (TextureDic.ContainsKey(path))
        {
            return TextureDic[path];
        }

        Texture2D tex = null;
        // Loading happens before eviction, so 41 resources are briefly held.
        uint resUid = GameKernel.ResourceMgr.LoadSync<Texture2D>(path, out tex);
        if (TextureDic.Count >= maxTexCount)
        {
            // Example: with 40 cached, a 41st path dequeues the first path and its uid together,
            // removing and unloading that texture.
            string delPath = pathQueue.Dequeue();
            TextureDic.Remove(delPath);
            uint uid = pathResQueue.Dequeue();
            GameKernel.ResourceMgr.Unload(ref uid);
        }
        pathQueue.Enqueue(path);
        pathResQueue.Enqueue(resUid);
        TextureDic[path] = tex;
        return tex;
    }

    public Texture2D GetRelyOnTex(string path)
    {
        if (RelyOnDic.ContainsKey(path))
        {
            return RelyOnDic[path].texture;
        }

        Texture2D tex = null;
        uint resUid = GameKernel.ResourceMgr.LoadSync<Texture2D>(path, out tex);
        RelyOnTexture relyOnTexture = new RelyOnTexture();
        relyOnTexture.uid = resUid;
        relyOnTexture.texture = tex;
        // Entries here are never evicted; they stay until ClearPool.
        RelyOnDic.Add(path, relyOnTexture);
        return tex;
    }

    public Texture GetHeroFaceTexture(ActorObjectData actorData, int width, int height)
    {
        // A missing file stores null, and that null is returned on later calls until the entry is
        // replaced or cleared.
        if (!heroFaceTextureDic.ContainsKey(actorData))
        {
            string path = FaceTextureControl.GetFTPath(actorData.Actor.GetID().ToString(), width, height);
            heroFaceTextureDic[actorData] = FaceTextureControl.LoadFaceTexture(path, width, height);
        }

        return heroFaceTextureDic[actorData];
    }

    public void AddHeroFaceTexture(Texture2D texture2D, ActorObjectData actorData, int width, int height)
    {
        if (heroFaceTextureDic.ContainsKey(actorData))
        {
            UnityEngine.Object.Destroy(heroFaceTextureDic[actorData]);
        }
        // Reloads from the PNG at GetFTPath, so that file must already exist for this actor and
        // size, otherwise null is stored.
        string path = FaceTextureControl.GetFTPath(actorData.Actor.GetID().ToString(), width, height);
        heroFaceTextureDic[actorData] = FaceTextureControl.LoadFaceTexture(path, width, height);
    }

    public void ClearHeroFaceTexture(ActorObjectData actorData)
    {
        if (heroFaceTextureDic.ContainsKey(actorData))
        {
            UnityEngine.Object.Destroy(heroFaceTextureDic[actorData]);
            heroFaceTextureDic.Remove(actorData);
        }
    }

    public void ClearPool()
    {
        pathQueue.Clear();
        TextureDic.Clear();

        // Uids are unloaded only while the resource manager exists, but the dictionaries and
        // queues are cleared either way.
        if (GameKernel.ResourceMgr != null)
        {
            foreach (var relyItem in RelyOnDic.Values)
            {
                uint relyUid = relyItem.uid;
                GameKernel.ResourceMgr.Unload(ref relyUid);
            }
            foreach (var resUid in pathResQueue)
            {
                uint resUidCopy = resUid;
                GameKernel.ResourceMgr.Unload(ref resUidCopy);
            }
        }
        pathResQueue.Clear();
        RelyOnDic.Clear();

        foreach (var item in heroFaceTextureDic)
        {
            if (item.Value != null)
            {
                UnityEngine.Object.Destroy(item.Value);
            }
        }
        heroFaceTextureDic.Clear();
    }

    /// <summary>
    /// Pairs a texture with the resource uid needed to unload it in ClearPool.
    /// </summary>
    private class RelyOnTexture
    {
        public uint uid;
        public Texture2D texture;
    }
}
