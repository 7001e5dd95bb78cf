/*
 * Process-wide store mapping strings to objects, reached through one eagerly created static
 * instance.
 */
using System.Collections.Generic;

/// <summary>
/// 理解成全局变量管理器
/// </summary>
public class GlobaleBlackboard
{
    private static GlobaleBlackboard s_instance = new GlobaleBlackboard();

    public static GlobaleBlackboard Instance
    {
        get { return s_instance; }
    }

    private Dictionary<string, object> m_values = new Dictionary<string, object>();

    /// <summary>
    /// A key that already exists is overwritten rather than rejected.
    /// </summary>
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

    /// <summary>
    /// A missing key and a key explicitly set to null both return null.
    /// </summary>
    public object GetValue(string keyID)
    {
        if (m_values.ContainsKey(keyID))
        {
            return m_values[keyID];
        }
        return null;
    }

    public void Clear()
    {
        m_values.Clear();
    }
}
