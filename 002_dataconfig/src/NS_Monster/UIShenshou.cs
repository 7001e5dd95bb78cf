/*
 * A UI-only monster actor plus a global store of first-beast attribute values that Lua fills in.
 * ShenshouSys is a singleton created on first access, and its dictionary is replaced wholesale
 * from a Lua table. UIShenshou binds a GameObject a single time, initializes a MonsterData, adds
 * an attribute-calculation component and turns the stored speeds into floats. GetAttrs then reads
 * the final value of each attribute key. Instances come from a static pool through Get and go back
 * through Recovery.
 */
namespace NS_Monster
{
using System;
using UnityEngine;
using Framework;
using LuaInterface;
using NS_Actor;
using AttributeCalcSys;

public abstract class IUIShenshou : IActor
{
    public abstract System.Collections.Generic.Dictionary<uint, double> GetAttrs();
}

public class ShenshouSys
{

    private static ShenshouSys s_instance;
    private System.Collections.Generic.Dictionary<uint, int> _firstShensouAttr = new System.Collections.Generic.Dictionary<uint, int>();

    public static ShenshouSys Instance
    {
        get
        {
            if (s_instance == null)
            {
                s_instance = new ShenshouSys();
            }
            return s_instance;
        }
    }

    public void SetFirstShenshouAttr(LuaTable luaTable)
    {
        _firstShensouAttr.Clear();
        // Every call first empties the store. A null table, or one whose Length is zero, leaves it
        // empty.
        if (luaTable != null && luaTable.Length > 0)
        {
            LuaDictTable dictTable = luaTable.ToDictTable();
            var iter = dictTable.GetEnumerator();
            while (iter.MoveNext())
            {
                // Keys and values are parsed from their string forms, and non-numeric text throws.
                // A key that repeats keeps its last value.
                _firstShensouAttr[uint.Parse(iter.Current.Key.ToString())] = int.Parse(iter.Current.Value.ToString());
            }
            // The table is disposed here, so the caller must not use it after this call.
            luaTable.Dispose();
            iter.Dispose();
            dictTable.Dispose();
        }
    }

    public System.Collections.Generic.Dictionary<uint, int> GetFirstShenshouAttr()
    {
        // This returns the live dictionary, not a copy, so the next SetFirstShenshouAttr call
        // clears what callers hold.
        return _firstShensouAttr;
    }

    public int GetFirstShenshouAttrValue(uint attrKay)
    {
        if (_firstShensouAttr.ContainsKey(attrKay))
        {
            return _firstShensouAttr[attrKay];
        }
        // A missing key gives 0.
        return 0;
    }
};

public class UIShenshou : IUIShenshou
{
    private MonsterData m_data = null;
    private static Utility.SelfObjectPool<IUIShenshou> mIUIShenshouPool = new Utility.SelfObjectPool<IUIShenshou>(100);

    public override GameObject SetObject(UInt64 uGID, GameObject obj, UInt32 configID, NS_Actor.ActorData actorData = null)
    {
        // Once m_data is set, any later call returns null. This override of ClearObject does not
        // reset m_data, so each instance binds data only once.
        if (obj == null || m_data != null)
        {
            return null;
        }
        gameObject = obj;

        if (actorData == null)
        {
            m_data = new MonsterData();
        }
        else
        {
            // If actorData is given, it must be a MonsterData.
            m_data = actorData as MonsterData;
        }
        m_data.Initialize(uGID, configID);

        if (GetAnimator != null)
        {
            GetAnimator.Rebind();  // 一下不要重复
        }
        InitMonoBehaviour();

        int nSpeed = m_data.GetIntValue(ActorAttr.isAct);
        // Speeds are stored multiplied by 10000, so 25000 becomes 2.5f.
        CurSpeed = nSpeed / 10000.0f;
        nSpeed = m_data.GetIntValue(ActorAttr.walkSpeed);
        WalkSpeed = nSpeed / 10000.0f;

        return gameObject;
    }

    // 返回key变成uint，因为uiactor查询从0开始至今uint，现在是枚举int
    public override System.Collections.Generic.Dictionary<uint, double> GetAttrs()
    {
        System.Collections.Generic.Dictionary<uint, double> Attrs = new System.Collections.Generic.Dictionary<uint, double>(300);

        // The keys run from ActorAttrDefine.Base up to, but not including, ActorAttrMax. The
        // dictionary is presized to 300.
        for (uint attrKey = ActorAttrDefine.Base; attrKey < (uint)ActorAttrConf.ActorAttrMax; attrKey++)
        {
            Attrs[attrKey] = AttributeCalcCtrl.GetFinalVal(attrKey);
        }
        return Attrs;
    }

    /// <summary>
    /// A depth-first search. Each child is compared first and then searched into before the next
    /// sibling is tried. It returns the first match or null, and the parent itself is never
    /// compared.
    /// </summary>
    private Transform GetChildByName(Transform parent, string name)
    {
        Transform child = null;
        for (int i = 0; i < parent.childCount; ++i)
        {
            if (parent.GetChild(i).name.Equals(name))
            {
                child = parent.GetChild(i).transform;
                break;
            }
            else
            {
                child = GetChildByName(parent.GetChild(i), name);
                if (child != null)
                {
                    break;
                }
            }
        }
        return child;
    }

    protected override void InitMonoBehaviour()
    {
        base.InitMonoBehaviour();
        AddComponent(BaseComponentFactory.New_AttrCalcCtrl());
    }

    public override void ClearObject()
    {
        base.ClearObject();

        if (gameObject != null)
        {
            // The GameObject is destroyed only after the base cleanup, and then the reference is
            // dropped.
            GameObject.Destroy(gameObject);
        }

        gameObject = null;
    }

    public override void Born()
    {
        CastSkill((uint)NS_SkillSys.eSkillID.eBorn, null);
    }

    public override ActorData GetActorData()
    {
        return m_data;
    }

    public override void LookAt(Vector3 v)
    {
        v -= GetPosition();
        SetDir(v,true);
    }

    /// <summary>
    /// Run and Walk cast the same ride-move skill.
    /// </summary>
    public override void Run()
    {
        CastSkill((uint)NS_SkillSys.eSkillID.eRideMove, null);
    }

    public override void Walk()
    {
        CastSkill((uint)NS_SkillSys.eSkillID.eRideMove, null);
    }

    public override void Stand()
    {
        CastSkill((uint)NS_SkillSys.eSkillID.eRideGoStop, null);
    }

    public void NoTransitionStand()
    {
        CastSkill((uint)NS_SkillSys.eSkillID.eRideStopMove, null);
    }

    public static UIShenshou Get()
    {
        return mIUIShenshouPool.CreateObject<UIShenshou>();
    }

    public static void Recovery(IUIShenshou data)
    {
        // The object is only returned to the pool here. Unlike FollowerData.Recovery, no
        // uninitialize step runs first.
        mIUIShenshouPool.RecoverObject(data);
    }
}
}
