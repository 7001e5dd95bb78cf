using System.Collections.Generic;

/// <summary>
/// The UILoopTitleGrid that Lua fills (members the Lua wrap calls; the first commit lacks the
/// class): values are added under a title key, and the view lists, key by key in ascending order,
/// a title row (index -1) followed by one row per value (its index under the key).
/// </summary>
public class LuaUILoopTitleGrid : UILoopTitleGrid
{
    private readonly SortedDictionary<int, List<int>> m_DicData = new SortedDictionary<int, List<int>>();
    private readonly List<KeyValuePair<int, int>> m_Rows = new List<KeyValuePair<int, int>>();

    public void Clear()
    {
        m_DicData.Clear();
        m_Rows.Clear();
    }

    public void AddDicDataByKey(int type, int value)
    {
        List<int> values;
        if (!m_DicData.TryGetValue(type, out values))
        {
            values = new List<int>();
            m_DicData[type] = values;
        }
        values.Add(value);
    }

    public void CreateScrollDicView()
    {
        m_Rows.Clear();
        foreach (KeyValuePair<int, List<int>> pair in m_DicData)
        {
            m_Rows.Add(new KeyValuePair<int, int>(pair.Key, -1));
            for (int i = 0; i < pair.Value.Count; i++)
                m_Rows.Add(new KeyValuePair<int, int>(pair.Key, i));
        }
    }
}
