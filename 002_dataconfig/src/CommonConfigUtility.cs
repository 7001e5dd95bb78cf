using System.Collections.Generic;
using System.Text;
using Best;
using LitJson;

/// <summary>
/// The common key/value settings (CommonConfig.json under the resource root, a flat JSON object of
/// strings, e.g. the voice service's YouMiAppKey / YouMiAppSecret), read once. A missing file
/// or key gives an empty string.
/// </summary>
public static class CommonConfigUtility
{
    public static string ConfigFileName = "CommonConfig";

    public static string ConfigFilePostfix = "json";

    private static Dictionary<string, string> s_Values;

    public static string GetConfigValue(string key)
    {
        if (s_Values == null)
        {
            s_Values = new Dictionary<string, string>();
            byte[] data = BundleConfig.LoadConfigFile(ConfigFileName, ConfigFilePostfix);
            if (data != null)
            {
                JsonData json = JsonMapper.ToObject(Encoding.UTF8.GetString(data));
                foreach (string name in json.Keys)
                {
                    s_Values[name] = json[name] == null ? "" : json[name].ToString();
                }
            }
        }
        string value;
        return s_Values.TryGetValue(key, out value) ? value : "";
    }
}
