// Stand-in for MiniJSON (outside JSON helper used by PayInfo): one JSON object of string values,
// read and written by key; ToString gives its JSON text.
using System.Collections.Generic;

public class MiniJSON
{
    readonly Dictionary<string, string> m_Values = new Dictionary<string, string>();

    public static MiniJSON emptyObject() { return new MiniJSON(); }

    public void setString(string key, string value) { m_Values[key] = value; }

    public void getString(out string value, string key, string defaultValue)
    {
        if (!m_Values.TryGetValue(key, out value)) value = defaultValue;
    }

    public override string ToString() { return System.Text.Json.JsonSerializer.Serialize(m_Values); }
}
