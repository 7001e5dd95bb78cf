/*
 * Per-tree key-value store with two separate families of tables. One family is keyed by uint,
 * holds long, ulong, Vector3, float and bool values, and accepts only keys 1 to 42. The other is
 * keyed by string and holds objects, floats, bools, ints and enumerables. A uint key and a string
 * key never share storage, and neither does one key across different typed tables. Getters return
 * a caller default, a fixed vector or null for absent keys. An actor list deduplicated by ID sits
 * alongside.
 */
using System.Collections;
using System.Collections.Generic;
using NS_Actor;
using UnityEngine;

public partial class BlackBoard
{
	/// <summary>
	/// Long slots filled by SetData, SendMessage, SetAIHurtControl and SetIsServerCtrl.
	/// </summary>
	private Dictionary<uint, long> m_longData = new Dictionary<uint, long>();
	private Dictionary<uint, ulong> m_ulongData = new Dictionary<uint, ulong>();
	private Dictionary<uint, Vector3> m_vector3Data = new Dictionary<uint, Vector3>();
	private Dictionary<uint, float> m_floatData = new Dictionary<uint, float>();
	private Dictionary<uint, bool> m_boolData = new Dictionary<uint, bool>();
	private Dictionary<uint, IEnumerable> m_enumerableData = new Dictionary<uint, IEnumerable>();

    /// <summary>
    /// Object table that BehaviorCacheMgr uses for SelfActor, FollowActor, MonsterProperty and
    /// components; it is the only table that Remove and Clear touch.
    /// </summary>
    private Dictionary<string, object> m_values = new Dictionary<string, object>();
    private Dictionary<string, float> m_floatDic = new Dictionary<string, float>();
    private Dictionary<string, bool> m_boolDic = new Dictionary<string, bool>();
    private Dictionary<string, int> m_intDic = new Dictionary<string, int>();
    private Dictionary<string, IEnumerable> m_enumerableDic = new Dictionary<string, IEnumerable>();
    /// <summary>
    /// Actor list kept by AddIActor2List and RemoveIActor.
    /// </summary>
    List<IActor> m_list = new List<IActor>();
    /// <summary>
    /// Message 4001 writes slot 1, 4002 writes slot 7, 4003 writes slot 9 and 4004 writes slot 10.
    /// UlVar is cast to long, so values above long.MaxValue turn negative. Example: message 4003
    /// with UlVar 5 stores 5 in slot 9, the same as SetAIHurtControl(5). param is read only for
    /// these four IDs; any other ID returns false untouched.
    /// </summary>
    public bool SendMessage(uint messageID, StateVar param = null)
    {
        if (messageID == 4001)
        {
            SetData(1u, (long)param.UlVar);
            return true;
        }
        if (messageID == 4002)
        {
            SetData(7u, (long)param.UlVar);
            return true;
        }
        if (messageID == 4003)
        {
            SetData(9u, (long)param.UlVar);
            return true;
        }
        if (messageID == 4004)
        {
            SetData(10u, (long)param.UlVar);
            return true;
        }
        return false;
    }

    public void SetAIHurtControl(long val)
    {
        SetData(9u, val);
    }

    public void SetIsServerCtrl(long val)
    {
        SetData(10u, val);
    }

    public void SetData(uint e, long val)
    {
        // Keys 0 and 43 or above are silently dropped: SetData(43, 1) stores nothing, and
        // GetData(43) then returns def. The getters do not check range, but they can never find
        // keys the setters refused.
        if (0u < e && e < 43u)
        {
            m_longData[e] = val;
        }
    }

    public long GetData(uint e, long def = 0)
    {
        if (m_longData.ContainsKey(e))
        {
            return m_longData[e];
        }
        return def;
    }

    public void SetULong(uint e, ulong val)
    {
        if (0u < e && e < 43u)
        {
            m_ulongData[e] = val;
        }
    }

    public ulong GetULong(uint e, ulong def = 0)
    {
        if (m_ulongData.ContainsKey(e))
        {
            return m_ulongData[e];
        }
        return def;
    }

    public void SetVector3(uint e, Vector3 val)
    {
        if (0u < e && e < 43u)
        {
            m_vector3Data[e] = val;
        }
    }

    public Vector3 GetVector3(uint e)
    {
        // A missing key gives UtilTool.VECTOR3_NAN rather than a caller-supplied default.
        Vector3 vec = UtilTool.VECTOR3_NAN;
        if (m_vector3Data.ContainsKey(e))
        {
            return m_vector3Data[e];
        }
        return vec;
    }

    public void SetFloat(uint e, float val)
    {
        if (0u < e && e < 43u)
        {
            m_floatData[e] = val;
        }
    }

    public float GetFloat(uint e, float def = 0.0f)
    {
        if (m_floatData.ContainsKey(e))
        {
            return m_floatData[e];
        }
        return def;
    }

    public void SetBool(uint e, bool val)
    {
        if (0u < e && e < 43u)
        {
            m_boolData[e] = val;
        }
    }

    public bool GetBool(uint e, bool def = false)
    {
        if (m_boolData.ContainsKey(e))
        {
            return m_boolData[e];
        }
        return def;
    }

    public void SetValue(string keyID, object value)
    {
        if (!m_values.ContainsKey(keyID))
        {
            m_values.Add(keyID, value);
        }
        else
        {
            m_values[keyID] = value;
        }
    }

    public object GetValue(string keyID)
    {
        if (m_values.ContainsKey(keyID))
        {
            return m_values[keyID];
        }
        return null;
    }
    public void SetFloat(string keyID, float value)
    {
        if (!m_floatDic.ContainsKey(keyID))
        {
            m_floatDic.Add(keyID, value);
        }
        else
        {
            m_floatDic[keyID] = value;
        }
    }

    /// <summary>
    /// The string-keyed float and int getters default to -1, while the uint-keyed overloads default
    /// to 0.
    /// </summary>
    public float GetFloat(string keyID, float def = -1.0f)
    {
        if (m_floatDic.ContainsKey(keyID))
        {
            return m_floatDic[keyID];
        }
        return def;
    }

    public void SetBool(string keyID, bool value)
    {
        if (!m_boolDic.ContainsKey(keyID))
        {
            m_boolDic.Add(keyID, value);
        }
        else
        {
            m_boolDic[keyID] = value;
        }
    }

    /// <summary>
    /// Backs the SFightingState and SIsCanMove flags read by the behavior conditions.
    /// </summary>
    public bool GetBool(string keyID, bool def = false)
    {
        if (m_boolDic.ContainsKey(keyID))
        {
            return m_boolDic[keyID];
        }
        return def;
    }

    public void SetInt(string keyID, int value)
    {
        if (!m_intDic.ContainsKey(keyID))
        {
            m_intDic.Add(keyID, value);
        }
        else
        {
            m_intDic[keyID] = value;
        }
    }

    public int GetInt(string keyID, int def = -1)
    {
        if (m_intDic.ContainsKey(keyID))
        {
            return m_intDic[keyID];
        }
        return def;
    }

    /// <summary>
    /// Removes only from the object table. String-keyed floats, bools, ints and enumerables with
    /// the same key stay.
    /// </summary>
    public void Remove(string keyID)
    {
        if (m_values.ContainsKey(keyID))
        {
            m_values.Remove(keyID);
        }
    }

    public void Clear()
    {
        m_values.Clear();
    }

    public void SetEnumerable(string keyID, IEnumerable enumerable)
    {
        if (!m_enumerableDic.ContainsKey(keyID))
        {
            m_enumerableDic.Add(keyID, enumerable);
        }
        else
        {
            m_enumerableDic[keyID] = enumerable;
        }
    }

    public IEnumerable GetEnumerable(string keyID)
    {
        if (m_enumerableDic.ContainsKey(keyID))
        {
            return m_enumerableDic[keyID];
        }
        return null;
    }

    /// <summary>
    /// Null is ignored, and an actor whose GetID_Helper matches an entry already in the list is not
    /// added again.
    /// </summary>
    public void AddIActor2List(IActor target)
    {
        if (target == null)
            return;
        bool isExist = false;
        for(int i=0;i<m_list.Count;i++)
        {
            if(m_list[i].GetID_Helper() == target.GetID_Helper())
            {
                isExist = true;
            }
        }
        if (!isExist)
        {
            m_list.Add(target);
        }
    }

    /// <summary>
    /// Matches entries by GetID.
    /// </summary>
    public void RemoveIActor(IActor target)
    {
        if(target != null && m_list.Count > 0)
        {
            for(int i=0;i<m_list.Count;i++)
            {
                if(m_list[i].GetID() == target.GetID())
                {
                    m_list.RemoveAt(i);
                }
            }
        }
    }

    /// <summary>
    /// Returns the live list, so changes made by the caller alter the board's own list.
    /// </summary>
    public List<IActor> GetActorList()
    {
        return m_list;
    }

    public void ClearEnumerable()
    {
        m_enumerableDic.Clear();
    }

    /// <summary>
    /// Called by BehaviorCacheMgr.UninitBB before pooling, so a reused board carries no values from
    /// its previous tree.
    /// </summary>
    public void ClearData()
    {
        m_longData.Clear();
        m_ulongData.Clear();
        m_vector3Data.Clear();
        m_floatData.Clear();
        m_boolData.Clear();
        m_values.Clear();
        m_floatDic.Clear();
        m_boolDic.Clear();
        m_intDic.Clear();
        m_list.Clear();
        ClearEnumerable();
    }
}
