/*
 * Every reader goes through GetValue, which returns the trimmed attribute text, or an empty string
 * when the element is null or lacks the attribute. Numbers are parsed with the invariant culture,
 * so "1.5" reads the same whatever the device's locale. Vector3 and Color split the text with
 * ReadFloats and fall back to the default whenever it returns null.
 */
using System;
using System.Globalization;
using System.Xml;
using UnityEngine;

/// <summary>
/// Reads the typed attributes of a skill or buff block from its XML element. A missing or
/// unreadable attribute gives the type's default (0, "", false, zero vector, clear colour).
/// Vectors are written as "x,y,z" and colours as "r;g;b;a".
/// </summary>
public static class XMLHelper
{
    private static string GetValue(XmlElement xmlElement, string name)
    {
        if (xmlElement == null || !xmlElement.HasAttribute(name))
        {
            return string.Empty;
        }
        // Trimming lets values padded with spaces, such as " 3 ", still parse.
        return xmlElement.GetAttribute(name).Trim();
    }

    public static string GetValueWithString(XmlElement xmlElement, string name)
    {
        return GetValue(xmlElement, name);
    }

    public static int GetValueWithInt(XmlElement xmlElement, string name)
    {
        int val;
        // Integer style rejects decimals, so "12.5" gives 0, as does an empty or absent attribute.
        return int.TryParse(GetValue(xmlElement, name), NumberStyles.Integer, CultureInfo.InvariantCulture, out val) ? val : 0;
    }

    public static float GetValueWithFloat(XmlElement xmlElement, string name)
    {
        float val;
        return float.TryParse(GetValue(xmlElement, name), NumberStyles.Float, CultureInfo.InvariantCulture, out val) ? val : 0f;
    }

    public static bool GetValueWithBool(XmlElement xmlElement, string name)
    {
        string str = GetValue(xmlElement, name);
        bool val;
        // bool.TryParse accepts "true" and "false" in any letter case. Anything else counts as
        // true only when it is exactly "1", so "0", "yes" or "" give false.
        if (bool.TryParse(str, out val))
        {
            return val;
        }
        return str == "1";
    }

    public static Vector3 GetValueWithVector3(XmlElement xmlElement, string name)
    {
        float[] parts = ReadFloats(GetValue(xmlElement, name), ',', 3);
        return parts == null ? Vector3.zero : new Vector3(parts[0], parts[1], parts[2]);
    }

    public static Color GetValueWithColor(XmlElement xmlElement, string name)
    {
        float[] parts = ReadFloats(GetValue(xmlElement, name), ';', 4);
        return parts == null ? new Color(0f, 0f, 0f, 0f) : new Color(parts[0], parts[1], parts[2], parts[3]);
    }

    private static float[] ReadFloats(string str, char separator, int count)
    {
        // Empty pieces are dropped, so "1,,2,3" reads as (1,2,3), and an empty string yields no
        // items and so null. Items past count are ignored: "1,2,3,4" gives (1,2,3).
        string[] items = str.Split(new char[] { separator }, StringSplitOptions.RemoveEmptyEntries);
        if (items.Length < count)
        {
            return null;
        }
        float[] values = new float[count];
        for (int i = 0; i < count; i++)
        {
            // One unparsable part rejects the whole value, so "1,x,3" becomes the zero vector
            // rather than a partly filled one.
            if (!float.TryParse(items[i].Trim(), NumberStyles.Float, CultureInfo.InvariantCulture, out values[i]))
            {
                return null;
            }
        }
        return values;
    }
}
