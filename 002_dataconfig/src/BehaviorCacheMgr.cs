/*
 * Keeps one pooled BlackBoard per behavior tree and a map from each GameObject to its latest tree,
 * so that tasks can share per-tree state through static lookups. InitBB has to run first. Until it
 * does, GetBB yields null, every setter helper does nothing, and every getter returns null, a
 * default or a dummy. UninitBB clears a board and returns it to a bounded queue, and Alloc draws
 * from that queue before it creates new boards. The typed helpers store actors, monster data and
 * components in the board's object table, under fixed string keys or under a component type's
 * short name.
 */
using System;
using System.Collections.Generic;
using BehaviorDesigner.Runtime;
using dataconfig;
using NS_Actor;
using UnityEngine;

internal class BehaviorCacheMgr
{
    /// <summary>
    /// Keyed by the tree instance, so the Behavior passed to the getters must be the same object
    /// that was given to InitBB.
    /// </summary>
    private static Dictionary<Behavior, BlackBoard> m_BBDic = new Dictionary<Behavior, BlackBoard>();
    /// <summary>
    /// Holds only the most recently registered tree per GameObject; a second InitBB on the same
    /// object replaces the earlier entry.
    /// </summary>
    private static Dictionary<GameObject, BehaviorTree> m_GBDic = new Dictionary<GameObject, BehaviorTree>();

    static Queue<BlackBoard> pool = new Queue<BlackBoard>();
    /// <summary>
    /// Counts only boards built because the pool was empty; boards from PreAlloc and recycled
    /// boards are not counted.
    /// </summary>
    public static int count = 0;

    // 最大缓存数量
    static int max_recovery_count = 40;

    public static BlackBoard InitBB(BehaviorTree tree)
    {
        BlackBoard tempBlackBoard;
        // An already registered tree keeps its existing board and its data, so InitBB can be
        // called repeatedly.
        if (!m_BBDic.TryGetValue(tree, out tempBlackBoard))
        {
            tempBlackBoard = Alloc();
            m_BBDic.Add(tree, tempBlackBoard);
        }

        if (m_GBDic.ContainsKey(tree.gameObject))
            m_GBDic[tree.gameObject] = tree;
        else
            m_GBDic.Add(tree.gameObject, tree);

        return tempBlackBoard;
    }

    public static void PreAlloc(int n)
    {
        for (int i = 0; i < n; ++i)
        {
            pool.Enqueue(new BlackBoard());
        }
    }

    private static BlackBoard Alloc()
    {
        if (pool.Count > 0)
        {
            return pool.Dequeue();
        }
        else
        {
            ++count;
            return new BlackBoard();
        }
    }

    public static void UninitBB(Behavior tree)
    {
        BlackBoard tempBlackBoard = null;

        if (m_BBDic.TryGetValue(tree, out tempBlackBoard))
        {
            tempBlackBoard.ClearData();

            // Once 40 boards are waiting in the pool, any further released board is still cleared
            // but is not kept.
            if (pool.Count < max_recovery_count)
            {
                pool.Enqueue(tempBlackBoard);
            }
            m_BBDic.Remove(tree);
        }

        if (m_GBDic.ContainsKey(tree.gameObject))
            m_GBDic.Remove(tree.gameObject);
    }

    public static BehaviorTree TryGetBehaviorTree(GameObject go)
    {
        BehaviorTree tree = null;
        // Falls back to GetComponent for objects that were never registered or were unregistered;
        // this fallback result is not stored in the map.
        if (!m_GBDic.TryGetValue(go, out tree))
        {
            tree = go.GetComponent<BehaviorTree>();
        }
        return tree;
    }

    public static BlackBoard GetBB(Behavior tree)
    {
        BlackBoard tempBlackBoard = null;
        m_BBDic.TryGetValue(tree, out tempBlackBoard);
        return tempBlackBoard;
    }

    public static void SetSelfActor(Behavior tree, object actor)
    {
        BlackBoard bd = BehaviorCacheMgr.GetBB(tree);
        if (bd != null)
        {
            bd.SetValue("SelfActor", actor);
        }
    }

    public static IActor GetSelfActor(Behavior tree)
    {
        BlackBoard bd = BehaviorCacheMgr.GetBB(tree);
        if (bd != null)
        {
            return (IActor)bd.GetValue("SelfActor");
        }
        return null;
    }

    public static void SetFollowActor(Behavior tree, object actor)
    {
        BlackBoard bd = BehaviorCacheMgr.GetBB(tree);
        if (bd != null)
        {
            bd.SetValue("FollowActor", actor);
        }
    }

    public static IActor GetFollowActor(Behavior tree)
    {
        BlackBoard bd = BehaviorCacheMgr.GetBB(tree);
        if (bd != null)
        {
            return (IActor)bd.GetValue("FollowActor");
        }
        return null;
    }

    public static MonsterProperty GetMonsterProperty(Behavior tree)
    {
        BlackBoard bd = BehaviorCacheMgr.GetBB(tree);
        if (bd != null)
        {
            var obj = bd.GetValue("MonsterProperty");
            if (obj != null)
                return (MonsterProperty)obj;
        }
        // Returns the shared dummy rather than null, both when no board exists and when the key
        // was never set.
        return MonsterProperty.DummyObj;
    }

    public static void SetMonsterProperty(Behavior tree, object obj)
    {
        BlackBoard bd = BehaviorCacheMgr.GetBB(tree);
        if (bd != null)
        {
            bd.SetValue("MonsterProperty", obj);
        }
    }

    public static void SetComponient<T>(Behavior tree, UnityEngine.Object obj) where T : UnityEngine.Component
    {
        BlackBoard bd = BehaviorCacheMgr.GetBB(tree);
        if (bd != null)
        {
            // Keyed by the type's short Name, so component types with the same name in different
            // namespaces share one slot.
            bd.SetValue(typeof(T).Name, obj);
        }
    }

    public static T GetComponient<T>(Behavior tree)
    {
        BlackBoard bd = BehaviorCacheMgr.GetBB(tree);
        if (bd != null)
        {
            // If the board is missing, the result is default(T). If only the key is missing, the
            // null from GetValue is cast to T.
            return (T)bd.GetValue(typeof(T).Name);
        }

        return default(T);
    }

    public static void RemoveComponient<T>(Behavior tree) where T : UnityEngine.Component
    {
        BlackBoard bd = BehaviorCacheMgr.GetBB(tree);
        if (bd != null)
        {
            bd.Remove(typeof(T).Name);
        }
    }
}
