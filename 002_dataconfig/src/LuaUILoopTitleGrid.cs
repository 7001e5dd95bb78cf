using System.Collections.Generic;

/// <summary>
/// The UILoopTitleGrid that Lua fills (members as the Lua wrap calls
/// them): values are added under a title key, and the view shows, key by key in ascending order,
/// a title row followed by one row per value.
/// </summary>
public class LuaUILoopTitleGrid : UILoopTitleGrid
{
    private readonly SortedDictionary<int, List<int>> m_DicData = new SortedDictionary<int, List<int>>();

    public void Clear()
    {
        m_DicData.Clear();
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
        ShowSections(m_DicData);
    }
}
