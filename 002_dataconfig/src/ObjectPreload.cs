/*
 * Generic pool of preloaded actors, with a list of ready instances for each int ID. Subclasses
 * supply the model and actor-object factories and the rule for destroying instead of pooling.
 * SyncPreCreateObject and PreCreateSingleObject fill the pool by instantiating, wrapping,
 * initializing and disabling objects. PopIObjectInPool hands out the first stored instance,
 * PushIObjectInPool disables one and returns it, and CleanObjectPool clears each pooled instance
 * and empties the dictionary.
 */
using Framework;
using NS_Actor;
using NS_AI;
using NS_Battle;
using NS_Level;
using System;
using System.Collections.Generic;
using UnityEngine;

public abstract class ObjectPreload<T> where T : IActor, new() {
    /// <summary>
    /// Upper bound on instances per ID when preloading is server-controlled.
    /// </summary>
    public const int EXT_SRV_NUM_LIMIT = 15;

    protected abstract bool CheckDelObject(T iObject);
    protected abstract GameObject CreateObjectModelSync(int roleId);
    protected abstract GameObject CreateActorObjSync(int actorId);
    /// <summary>
    /// Wraps a created game object in a new T with a fresh GUID and marks its resources ready, so
    /// pooled objects need no further loading.
    /// </summary>
    protected T CreateIObject(GameObject go, uint roleId) {
        T t = new T();
        t.SetObject(GUIDGeneral.New(), go, roleId);
        t.IsResReady = true;
        return t;
    }

    public virtual void CleanObjectPool() {
        CleanObjectPool(dictObjectList);
    }
    /// <summary>
    /// Calls ClearData only on entries whose game object still exists, resets each slot to default,
    /// then clears the whole dictionary; the dictionary passed in decides which pool is emptied.
    /// </summary>
    protected void CleanObjectPool(Dictionary<int, List<T>> dic) {
        using (var enumerator = dic.Keys.GetEnumerator()) {
            while (enumerator.MoveNext()) {
                for (int i = 0; i < dic[enumerator.Current].Count; ++i) {
                    if (dic[enumerator.Current][i] != null && dic[enumerator.Current][i].gameObject != null) {
                        dic[enumerator.Current][i].ClearData();
                    }
                    dic[enumerator.Current][i] = default(T);
                }
            }
        }
        dic.Clear();
    }

    private class PreloadProgress {
        public int index;
        public int total;
    }
    /// <summary>
    /// The callback is invoked once per entry, with its ID, after InitPreloadObjects (empty here)
    /// has taken it, or once when there is nothing to preload.
    /// </summary>
    public virtual void PreCreateObject(Dictionary<int, int> extraPreloadDict, bool isSrvContorl, Callback<string> callback, float multiple = 1) {
        using (var enumerator = extraPreloadDict.GetEnumerator()) {
            PreloadProgress info = new PreloadProgress();
            info.total = extraPreloadDict.Count;
            if (info.total == 0) {
                if (callback != null) {
                    callback("No Object PreCreate");
                }
                return;
            }
            while (enumerator.MoveNext()) {
                InitPreloadObjects(enumerator.Current.Key, enumerator.Current.Value, isSrvContorl, multiple);
                if (callback != null) {
                    callback(enumerator.Current.Key.ToString());
                }
            }
        }
    }

    public virtual void PreCreateSingleObject(int actorId) {
        // Unlike SyncInitPreloadObjects, this instantiates the returned object itself, once, and
        // afterwards deactivates that source object.
        GameObject goMod = CreateActorObjSync(actorId);
        if (goMod != null) {
            GameObject go = GameObject.Instantiate(goMod);
            go.name = actorId.ToString();
            go.transform.parent = LevelObjectMgr.Instance.MonsterPoolRootGO.transform;
            go.transform.localPosition = Vector3.zero;
            T it = CreateIObject(go, (uint)actorId);
            ActorObjectData aood = go.AddComponent<ActorObjectData>();
            aood.Init(it);
            AmoralCore amoral = go.transform.GetComponentInChildren<AmoralCore>();
            if (amoral != null) { //缓存挂载model root go供后面外部对本物件URP特性兼容性挂载使用
                aood.ModelRootGo = amoral.gameObject;
            }
            GameKernel.GetActorFactory().InitActorComp(it);
            // Lists are created lazily per ID, so a missing key means nothing is pooled for that
            // ID.
            if (!dictObjectList.ContainsKey(actorId)) {
                dictObjectList.Add(actorId, new List<T>());
            }
            // Components are disabled before the object enters the pool, and Pop hands it out in
            // that state.
            it.DisableAllComponents();
            dictObjectList[actorId].Add(it);

            goMod.SetActive(false);
        }
    }

    protected Dictionary<int, List<T>> dictObjectList = new Dictionary<int, List<T>>();

    public virtual T PopIObjectInPool(int roleId) {
        return PopIObjectInPool(roleId, dictObjectList);
    }

    /// <summary>
    /// Returns default(T) when the key is absent or its list is empty; otherwise it removes and
    /// returns index 0, so instances leave in the order they were added.
    /// </summary>
    protected T PopIObjectInPool(int roleId, Dictionary<int, List<T>> dic) {
        T iObj = default(T);
        if (dic.ContainsKey(roleId)) {
            if (dic[roleId].Count > 0) {
                iObj = dic[roleId][0];
                dic[roleId].RemoveAt(0);
            }
        }
        return iObj;
    }

    public virtual void PushIObjectInPool(T iObject) {
        PushIObjectInPool(iObject, dictObjectList);
    }

    protected void PushIObjectInPool(T iObject, Dictionary<int, List<T>> dic, int roleId = -1) {
        // An object without a transform is not pooled; only its data is cleared.
        if (iObject.transForm != null) {
            if (roleId < 0) roleId = (int)iObject.GetConfigID();
            // When the subclass says delete, the object is destroyed and every instance under the
            // same key in dictObjectList is cleared too, even when dic is another dictionary.
            if (CheckDelObject(iObject)) {
                iObject.DisableAllComponents();
                GameObject.Destroy(iObject.gameObject);
                RemoveObjectFromPool(roleId);
                return;
            }

            LevelObjectMgr.Instance.PushIObjectParent(iObject);

            if (!dic.ContainsKey(roleId)) {
                dic.Add(roleId, new List<T>());
            }
            iObject.DisableAllComponents();
            // The Contains check stops a repeated push of the same instance from storing it twice.
            if (!dic[roleId].Contains(iObject))
                dic[roleId].Add(iObject);
        } else {
            iObject.ClearData();
        }
    }

    /// <summary>
    /// Clears data for each live entry and drops the key; an ID with no list is ignored.
    /// </summary>
    public virtual void RemoveObjectFromPool(int roleId) {
        bool destoryDataBundle = false;
        if (dictObjectList.ContainsKey(roleId)) {
            List<T> list = dictObjectList[roleId];
            for (int i = 0; i < list.Count; ++i) {
                if (list[i] != null && list[i].gameObject != null) {
                    if (list[i].gameObject.transform.GetComponent<Best.LuaDestroyBundle>() != null) {
                        destoryDataBundle = true;
                    }
                    list[i].ClearData();
                }
            }
            dictObjectList.Remove(roleId);
        }
    }

    public virtual void SyncPreCreateObject(Dictionary<int, int> extraPreloadDict, bool isSrvContorl) {
        using (var enumerator = extraPreloadDict.GetEnumerator()) {
            PreloadProgress info = new PreloadProgress();
            info.total = extraPreloadDict.Count;
            if (info.total == 0) {
                return;
            }
            while (enumerator.MoveNext()) {
                SyncInitPreloadObjects(enumerator.Current.Key, enumerator.Current.Value, isSrvContorl);
            }
        }
    }
    public virtual void InitProloadObjectInfo(uint levelId) { }

    protected virtual void SyncInitPreloadObjects(int actorId, int nCount, bool isServerControl = false) {
        GameObject goMod = CreateObjectModelSync(actorId);
        if (goMod != null) {
            // Server-controlled counts are capped at EXT_SRV_NUM_LIMIT and other counts are
            // doubled: 20 becomes 15, and 3 becomes 6.
            int cacheCount = nCount;
            if (isServerControl) {
                cacheCount = cacheCount > EXT_SRV_NUM_LIMIT ? EXT_SRV_NUM_LIMIT : cacheCount;
            } else {
                cacheCount = (int)(2f * cacheCount);
            }
            for (int i = 0; i < cacheCount; ++i) {
                // Clones the parent of the returned model, so CreateObjectModelSync must return an
                // object that has a parent transform.
                GameObject go = GameObject.Instantiate(goMod.transform.parent.gameObject);
                go.name = actorId.ToString();
                go.transform.parent = LevelObjectMgr.Instance.MonsterPoolRootGO.transform;
                go.transform.localPosition = Vector3.zero;
                T it = CreateIObject(go, (uint)actorId);
                ActorObjectData aood = go.AddComponent<ActorObjectData>();
                aood.Init(it);
                AmoralCore amoral = go.transform.GetComponentInChildren<AmoralCore>();
                if (amoral != null) { //缓存挂载model root go供后面外部对本物件URP特性兼容性挂载使用
                    aood.ModelRootGo = amoral.gameObject;
                }
                GameKernel.GetActorFactory().InitActorComp(it);

                // AI is created and warmed up only for client-controlled preloads.
                if (!isServerControl) {
                    GameKernel.Get<IAISystem>().CreateAI(actorId, go);
                    GameKernel.Get<IAISystem>().PreHotAI(it);
                }
                if (!dictObjectList.ContainsKey(actorId)) {
                    dictObjectList.Add(actorId, new List<T>());
                }
                it.DisableAllComponents();
                dictObjectList[actorId].Add(it);
            }
        }
    }

    /// <summary>
    /// Empty hook that PreCreateObject calls once per entry; BeastPreload and MonsterPreload do not
    /// override it.
    /// </summary>
    protected virtual void InitPreloadObjects(int actorId, int nCount, bool isServerControl = false, float multiple = 1) {

    }

}
