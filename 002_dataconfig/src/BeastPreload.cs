/*
 * Pools Beast actors by resource ID instead of role ID, with a separate hero pool next to the
 * inherited general pool. Pop and Push take an optional owner, and only an owner whose IsHero is
 * true uses the hero pool. A hero pop may fall back to the general pool. Hero pushes also record
 * the resource ID in a one-slot queue, and a non-forced clean keeps only the hero lists whose ID
 * is in that queue.
 */
using dataconfig;
using Framework;
using NS_Actor;
using NS_AI;
using NS_Beast;
using NS_DataCenter;
using NS_Level;
using System.Collections.Generic;
using UnityEngine;


public class BeastPreload : ObjectPreload<Beast> {
    /// <summary>
    /// Capacity of m_CacheQueue; with 1, only the resource ID of the latest hero push survives a
    /// non-forced clean.
    /// </summary>
    private const int CacheCount = 1;
    static BeastPreload instance = null;

    protected Dictionary<int, List<Beast>> m_dicHeroObjectList = new Dictionary<int, List<Beast>>();
    protected Queue<int> m_CacheQueue = new Queue<int>();

    public static BeastPreload Instance {
        get {
            if (instance == null) {
                instance = new BeastPreload();
            }
            return instance;
        }
    }

    public override Beast PopIObjectInPool(int roleId) {
        return PopIObjectInPool(roleId, null);
    }

    public Beast PopIObjectInPool(int roleId, IActor ownerActor) {
        Beast iBeast = null;
        // Both pools are keyed by resource ID, so the role ID is mapped first; pushes use the same
        // key through GetResId(Beast).
        roleId = GetResId(roleId);
        if (ownerActor != null && ownerActor.IsHero) {
            iBeast = PopIObjectInPool(roleId, m_dicHeroObjectList);
            if (iBeast == null && dictObjectList.ContainsKey(roleId)) {
                if (dictObjectList[roleId].Count > 0) {
                    // Fallback scan of the general pool: the first beast whose behavior tree is
                    // still cached wins; if none is, the loop leaves the last entry chosen, e.g.
                    // with three entries and no cached tree, index 2 is taken.
                    int heroPos = 0;
                    for (int i = 0; i < dictObjectList[roleId].Count; i++) {
                        heroPos = i;
                        iBeast = dictObjectList[roleId][i];
                        if (BehaviorCacheMgr.TryGetBehaviorTree(dictObjectList[roleId][i].gameObject) != null) {//缓存behavior还在优先使用
                            break;
                        }
                    }
                    if (iBeast != null) {//从缓存队列中取用
                        dictObjectList[roleId].RemoveAt(heroPos);
                    }
                }
            }
        } else {
            iBeast = PopIObjectInPool(roleId, dictObjectList);
        }

        return iBeast;
    }

    public override void CleanObjectPool() {
        CleanObjectPool(false);
    }

    public void CleanObjectPool(bool isForce) {
        CleanObjectPool(dictObjectList);
        if (isForce) {
            m_CacheQueue.Clear();
            CleanObjectPool(m_dicHeroObjectList);
        } else {
            // Non-forced path: the general pool is always emptied, hero lists whose key is in
            // m_CacheQueue move whole into retainDic, and every other hero entry is cleared one by
            // one. A key with an empty list never enters the loop body, so it is dropped even if
            // queued.
            Dictionary<int, List<Beast>> retainDic = null;
            using (var enumerator2 = m_dicHeroObjectList.Keys.GetEnumerator()) {
                while (enumerator2.MoveNext()) {
                    for (int j = 0; j < m_dicHeroObjectList[enumerator2.Current].Count; ++j) {
                        if (m_CacheQueue.Contains(enumerator2.Current)) { //cache队列中的resID对象先留着，剩下的都干掉

                            if (retainDic == null) retainDic = new Dictionary<int, List<Beast>>();
                            if (!retainDic.ContainsKey(enumerator2.Current)) {
                                retainDic.Add(enumerator2.Current, m_dicHeroObjectList[enumerator2.Current]);
                            }
                            continue;
                        }

                        if (m_dicHeroObjectList[enumerator2.Current][j] != null && m_dicHeroObjectList[enumerator2.Current][j].gameObject != null) {
                            m_dicHeroObjectList[enumerator2.Current][j].ClearData();
                        }
                        m_dicHeroObjectList[enumerator2.Current][j] = null;
                    }
                }
            }
            m_dicHeroObjectList.Clear();
            if (retainDic != null) {
                m_dicHeroObjectList = retainDic;
            }
        }
    }

    public override void PushIObjectInPool(Beast iObject) {
        PushIObjectInPool(iObject, null);
    }

    public void PushIObjectInPool(Beast iBeast, IActor ownerActor) {
        if (ownerActor != null && ownerActor.IsHero) {
            // Records this resource ID as the latest hero beast before pooling it; with CacheCount
            // 1 it replaces the previous ID.
            Push(GetResId(iBeast));
            PushIObjectInPool(iBeast, m_dicHeroObjectList, GetResId(iBeast));
            return;
        }
        PushIObjectInPool(iBeast, dictObjectList, GetResId(iBeast));
    }
    protected int GetResId(Beast beast) {
        BeastData monsterData = beast.GetMonsterData() as BeastData;
        // Returns -1 when the monster data is not BeastData; the base push then keys by
        // GetConfigID because the key is negative.
        if (monsterData != null) {
            return (int)monsterData.m_MonsterBaseAttr.resID;
        }
        return -1;
    }
    protected int GetResId(int roleId) {
        return (int)GameKernel.Get<IDataCenter>().GetDataType<IResBinData>().GetMonsterAttrByID(roleId).resID;
    }
    protected void Push(int resId) {
        if (m_CacheQueue.Count >= CacheCount)
            m_CacheQueue.Dequeue();
        m_CacheQueue.Enqueue(resId);
    }

    protected override bool CheckDelObject(Beast iObject) {
        // Pushed beasts are never destroyed by the base push; they are pooled unless their
        // transform is missing.
        return false;
    }

    protected override GameObject CreateObjectModelSync(int roleId) {
        return BeastBuilder.Instance.CreateActorModelSync(roleId);
    }

    protected override GameObject CreateActorObjSync(int actorId) {
        return GameKernel.GetActorFactory().CreateActorObjSyncByType(ActorFactory.ActorType.TYPE_BEAST, actorId);
    }
}
