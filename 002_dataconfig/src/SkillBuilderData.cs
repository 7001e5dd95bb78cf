/*
 * Holds one skill's data parsed from its binary file and fills pooled SkillConfData objects with
 * copies of it; InitByPath must run first, or every copy request returns null.
 */
using UnityEngine;
using Utility;

public class SkillBuilderData
{
    private SkillConfData m_data;

    #region public
    public void InitByPath(uint id,string path)
    {
        m_data = new SkillConfData();
        m_data.ID = id;
        m_data.LoadBIN(path);
    }

    public void Recovery(SkillConfData scd)
    {
    }

    public SkillConfData CreateSkillConfData(SkillConfData scd)
    {
        if (null != m_data)
        {          
            return m_data.Clone(scd);
        }
        return null;
    }

    public void ClearBuilderData()
    {

    }
    #endregion
}
