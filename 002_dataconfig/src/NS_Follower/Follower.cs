/*
 * Wraps a scene GameObject as a follower actor that owns a FollowerData record, taken from a
 * shared static pool unless the caller hands one in. The Lua-facing methods turn LuaInteger64 ids
 * into UInt64 and then delegate. FollowerData.Get and Recovery form a pair, and Recovery
 * uninitializes the data before it goes back to the pool.
 */
namespace NS_Follower
{
using System;
using UnityEngine;
using NS_Actor;
using LuaInterface;
using Framework;
using Utility;

// 随从数据
public class FollowerData : IFollowerData
{
    bool m_bFristInit = true;
    NS_DataCenter.IResBinData m_resBinData;

    /// <summary>
    /// One pool, built with 100, is shared by every FollowerData; Get and Recovery are its only
    /// users here.
    /// </summary>
    static SelfObjectPool<IFollowerData> mIFollowerDataPool = new SelfObjectPool<IFollowerData>(100);
    public void InitializeToLua(LuaInteger64 gID, UInt32 configID)
    {
        Initialize(gID.ToUInt64(), configID);
    }

    public override void Initialize(UInt64 gID, UInt32 configID, bool isHero = false)
    {
        // The lookup runs only while the field is null. UnInitialize does not clear it, so pooled
        // objects that are reused keep the first result.
        if (m_resBinData == null)
        {
            m_resBinData = GameKernel.Get<NS_DataCenter.IDataCenter>().GetDataType<NS_DataCenter.IResBinData>();
        }

        base.Initialize(gID, configID, isHero);
    }

    public override void UnInitialize()
    {
        base.UnInitialize();
    }

    public bool IsFirstInited()
    {
        return m_bFristInit;
    }

    public static FollowerData Get()
    {
        return mIFollowerDataPool.CreateObject<FollowerData>();
    }

    public static void Recovery(FollowerData data)
    {
        // Uninitializing before the object goes back to the pool means the next Get hands out data
        // in its base state.
        data.UnInitialize();
        mIFollowerDataPool.RecoverObject(data);
    } // end static void Recovery()
}

// 随从角色
public class Follower : IFollower
{
    UInt64 m_masterID;

    FollowerData m_roleData;

    public override void SetMasterID(LuaInteger64 id)
    {
        m_masterID = id.ToUInt64();
    }

    public override UInt64 GetMasterID()
    {
        return m_masterID;
    }

    public override IFollowerData GetFollowerData()
    {
        return m_roleData;
    }

    public Follower(ulong uGID, UnityEngine.GameObject obj, uint configID, NS_Actor.ActorData actorData=null)
    {
        SetObject(uGID, obj, configID, actorData);
    }

    public UnityEngine.GameObject SetObjectToLua(LuaInteger64 gID, UnityEngine.GameObject go, uint configID, NS_Actor.ActorData actorData=null)
    {
        return SetObject(gID.ToUInt64(), go, configID, actorData);
    }

    /// <summary>
    /// A null GameObject returns null and leaves all state as it was. If actorData is given, it
    /// must be a FollowerData, because the as cast yields null for any other type.
    /// </summary>
    public override UnityEngine.GameObject SetObject(ulong gID, UnityEngine.GameObject go, uint configID, NS_Actor.ActorData actorData=null)
    {
        if (go == null)
        {
            return null;
        }
        gameObject = go;
        IsFollower = true;
		if (actorData == null)
		{
			m_roleData = FollowerData.Get();
		}
		else
		{
			m_roleData = actorData as FollowerData;
		}
		// For heroes this step skips Initialize, so the data is used as it already stands.
		if (!IsHero)
		{
            m_roleData.Initialize(gID, configID);
        }

        return gameObject;
    }

    public void NoTransitionStand()
    {
        CastSkill((uint)NS_SkillSys.eSkillID.eMonsterIdle, null);
    }

    public override void LookAt(Vector3 v)
    {
        // The world point becomes a direction from the current position. For example, standing at
        // (1,0,1) and looking at (4,0,5) gives (3,0,4).
        v -= GetPosition();
        SetDir(v, true);
    }

    public override void ClearData()
    {
        // The pool flag is cleared first. After that the components are removed, and then the
        // object itself is cleared.
        IsInActorPool = false;
        RemoveAllComponents();
        ClearObject();
    }
}
}
