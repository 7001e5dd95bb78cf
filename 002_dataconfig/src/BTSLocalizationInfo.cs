/*
 * Looks up a localized text by numeric ID. The texts come from a JSON text asset, loaded through
 * Resources under the name in BTSLocalizationInfoName. LitJson parses it into
 * BTSLocalizationInfos, which is cached in a static field on the first lookup, and later calls
 * scan that cached list.
 */
using System.IO;

using System.Collections.Generic;
/// <summary>
/// BTS导出本地化字段
/// </summary>
public class BTSLocalizationInfo
{
    public int BTSLocationID;               //本地化字段ID，打表程序导出ID保持一样
    public string BTSLocationName;    //本地化字段名称，主要是用来区分
    public string BTSLocationText;
};

public class BTSLocalizationInfos
{
    public List<BTSLocalizationInfo> localizationInfos;
};

public class BTSLocaliztionUtility
{
    public static string BTSLocalizationInfoName = "BTSLocalizationInfo";

    /// <summary>
    /// Stays null until the first lookup. Any load or parse exception is swallowed and leaves an
    /// empty container here, so later calls return null without trying to load again.
    /// </summary>
    static BTSLocalizationInfos BTSLocalizationInfoList;
    public static string GetBTFLocalizationInfo(int findBTSLocationID)
    {
        if (BTSLocalizationInfoList == null)
        {
            BTSLocalizationInfoList = new BTSLocalizationInfos();

            try
            {
                using (StreamReader reader = new StreamReader(new MemoryStream((UnityEngine.Resources.Load(BTSLocalizationInfoName) as UnityEngine.TextAsset).bytes)))
                {
                    BTSLocalizationInfoList = LitJson.JsonMapper.ToObject<BTSLocalizationInfos>(reader.ReadToEnd());
                }
            }
            catch
            {}
        }

        if (BTSLocalizationInfoList != null && BTSLocalizationInfoList.localizationInfos != null)
        {
            // This is a linear scan, so with duplicate IDs the first entry in file order wins.
            for (int i = 0; i < BTSLocalizationInfoList.localizationInfos.Count; ++i)
            {
                if (BTSLocalizationInfoList.localizationInfos[i].BTSLocationID == findBTSLocationID)
                    return BTSLocalizationInfoList.localizationInfos[i].BTSLocationText;
            }

            
        }
        return null;
    }
}
