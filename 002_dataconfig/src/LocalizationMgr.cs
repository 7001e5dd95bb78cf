/*
 * Holds the current localization entry, chosen by the build manifest's LocalizationID, in a lazily
 * created singleton, and resolves localized strings by ID through ResBinData. Instance() creates
 * the object and runs InitData once. Uninitialize drops it, so the next Instance() repeats the
 * lookup.
 */
using UnityEngine;
using NS_DataCenter;
using LuaInterface;

public class LocalizationMgr
{
    public Best.LocalizationInfo curLocalizationInfo;
    static LocalizationMgr mLocalizationMgr = null;
    public static LocalizationMgr Instance()
    {
        if (mLocalizationMgr == null)
        {
            mLocalizationMgr = new LocalizationMgr();
            mLocalizationMgr.InitData();
        }
        return mLocalizationMgr;
    }

    /// <summary>
    /// Assumes InitData found an entry; GetCurLocalocaztionName and GetLocalizeEnum rely on the
    /// same condition.
    /// </summary>
    public int GetCurLocalocaztionID()
    {
        return (int)curLocalizationInfo.LocalizationID;
    }

    public string GetCurLocalocaztionName()
    {
        return curLocalizationInfo.LocalizationName;
    }

    //初始化
    private void InitData()
    {
        uint cur_localizationID = BuildManifestUtility.GetBuildManifest().LocalizationID;
        curLocalizationInfo = Best.LocalizationInfoUtility.GetLocalizationInfo(cur_localizationID);
        if(curLocalizationInfo == null && !BuildManifestUtility.GetBuildManifest().IsReleaseVer)
        {
            Debug.LogError("StreamingAssets/LocalizationInfo.bytes 配置信息中不存在localizationID为"+ cur_localizationID + "的配置信息，请检查配置");
        }
    }

    public void Uninitialize()
    {
        mLocalizationMgr = null;
    }

    const int DEFAULTNUMBER = 7000;
    /// <summary>
    /// 获得本地化字符串根据对应ID
    /// </summary>
    /// <param name="ID"></param>
    /// <returns></returns>
    public string GetLocalizeStrByID(int ID)
    {
        dataconfig.LocalChinese temp = ResBinData.Instance.GetLocaleChineseByID(ID);
        if (!temp.Invalid())
        {
            return temp.LanguageStr;
        }
        else
            return "";
    }
    
    //返回本地化内容 加上对应错误id
    public static string GetLocalizedStrWithCodeByID(int ID)
    {
        return string.Format(GetLocalizeStr(ID) + "[C{0:G}]", ID);
    }

    [NoToLuaAttribute]
    public static string GetLocalizeStr(int ID)
    {
        dataconfig.LocalChinese temp = ResBinData.Instance.GetLocaleChineseByID(ID);
        if (!temp.Invalid())
        {
            return temp.LanguageStr;
        }
        else
            return "";
    }

    /// <summary>
    /// Casts the numeric LocalizationID directly to EnumLocalize.
    /// </summary>
    public EnumLocalize GetLocalizeEnum()
    {
        return (EnumLocalize)curLocalizationInfo.LocalizationID;
    }

    public bool CheckLocalizeEnum(EnumLocalize enumLocalize)
    {
        return GetLocalizeEnum() == enumLocalize;
    }
}
