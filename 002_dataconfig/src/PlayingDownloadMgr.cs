/*
 * Downloads and unpacks the game's sub-packages in the background, then indexes which package
 * holds each asset. Start runs TryToWork, which loads the sub-package config and starts coroutines
 * that fetch the per-package md5 lists. It builds the full package list, then checks it against
 * the download and unzip record files to queue tasks on a DownloadComponent and an UnZipComponent.
 * An external StartWork call registers the Messenger handlers and starts the transfers. Each
 * download success appends a record line and queues an unzip, and progress reaches Lua only after
 * LuaGetReady. The static asset maps are shared with GetResSubDic, which can rebuild them from the
 * cached config.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using LuaInterface;
using System.IO;
using System;
using Best;
using NS_VersionUpdate;
using Kernel.DownloadManage;

public class PlayingDownloadMgr : MonoBehaviour
{
    /// <summary>
    /// Assigned in Init, so it points at the most recently awakened instance; the static members
    /// below do not depend on it.
    /// </summary>
    public static PlayingDownloadMgr Instance;

    /// <summary>
    /// PlayerPrefs key set to 1 when the first sub-package finishes unzipping.
    /// </summary>
    public const string strPDFirstPackageUnziped = "PDFirstPackageUnziped";
    /// <summary>
    /// PlayerPrefs key that stores the PDJSonStatus value read from the freshly fetched config's
    /// hasPatch field.
    /// </summary>
    public const string strPDFirstPackagePatchFlag = "PDFirstPackagePatchFlag";

    /// <summary>
    /// Lazily built cache for SubPackageConfigPath; being static, it also serves GetResSubDic when
    /// no instance has run.
    /// </summary>
    static private string m_SubPackageConfigPath = null;
    static private string m_LocalUnZipPath
    {
        get { return BundleConfig.Instance.BundlesPathForPersist; }
    }
    static private string SubPackageConfigPath
    {
        get
        {
            if (m_SubPackageConfigPath == null)
            {
                m_SubPackageConfigPath = Path.Combine(m_LocalUnZipPath, "SubPackageConfig.json");
            }
            return m_SubPackageConfigPath;
        }
    }

    /// <summary>
    /// Filled in Init; for signed URLs GetWebSubPackageInfo overwrites it with the signed form,
    /// which the retry loop then reuses.
    /// </summary>
    private string m_PlayingDownloadUrl;
    private string m_LocalDownloadPath;
    private string m_DownloadFileRecordPath;
    private string m_UnZipFileRecordPath;
    private string m_MD5FileRecordPath;
    private string m_ExpansionPackPath;
    private string m_ExpansionPackUrgentPath;

    /// <summary>
    /// Equals subPackageList.Count after expansion packs are merged in, and is the target for both
    /// the download and unzip "all done" checks.
    /// </summary>
    private int m_AllPackageCount;
    private long m_AllPackageSize;
    private List<DownloadFileContent> m_AllPackageList;
    /// <summary>
    /// Keyed by the serial id returned from AddDownloadTask; download events carry that id as
    /// SerialId, which is how each handler finds its package.
    /// </summary>
    private Dictionary<int, DownloadFileContent> m_NeedDwonloadFileDic;
    /// <summary>
    /// Keyed by the id returned from AddUnZipTask; an entry moves here from the download dictionary
    /// when its download succeeds.
    /// </summary>
    private Dictionary<int, DownloadFileContent> m_NeedUnZipFileDic;
    /// <summary>
    /// Bytes reported to Lua: finished packages plus the saved length of the one in progress.
    /// </summary>
    private long m_AlreadyDownloadSize;
    /// <summary>
    /// Sum of the sizes of fully downloaded packages only, used as the base when in-progress bytes
    /// are added.
    /// </summary>
    private long m_AlreadySavedSize;
    private int m_AlreadyDownloadCount;
    private int m_AlreadyUnZipCount;
    /// <summary>
    /// Number of packages that download on any network; once m_AlreadyDownloadCount reaches it,
    /// ShouldContinueDownload requires a local-area connection.
    /// </summary>
    private int m_NeedDwonloadFileCount;

    private GameObject m_DownloadObj;
    private DownloadComponent m_DownloadComponent;
    private GameObject m_UnZipObj;
    private UnZipComponent m_UnZipComponent;

    /// <summary>
    /// Set by LuaGetReady; every Lua notification and progress push is skipped until then.
    /// </summary>
    private bool m_IsLuaReady = false;
    private double m_CurDownloadSpeed;
    /// <summary>
    /// One-based position in m_AllPackageList, always reset to m_AlreadyDownloadCount + 1, so it
    /// points at the entry after the number of finished downloads.
    /// </summary>
    private int m_CurDownloadIndex;
    /// <summary>
    /// Zero at unzip start, the component's progress during updates, and 1 on success.
    /// </summary>
    private float m_UnZipProgressVaule;

    private bool m_isWorking;
    private bool m_IsDownloadFinish = false;
    private bool m_IsUnzipFinish = false;
    private int m_canSpaceAvailable;

    private bool m_IsStartWork = false;

    /// <summary>
    /// Package index to local path of that package's md5 list file.
    /// </summary>
    static private Dictionary<int, string> m_AssetsMd5FileDic = null;
    /// <summary>
    /// Asset name to the index of the package whose md5 list names it; when several lists name an
    /// asset, the first one read keeps it.
    /// </summary>
    static private Dictionary<string, int> m_AssetsSubDic = null;
    /// <summary>
    /// Package index to a sub-folder string of the form "&lt;md5 file name&gt;/".
    /// </summary>
    static private Dictionary<int, string> m_PakageToSubDic = null;
    /// <summary>
    /// Cleared under the iOS check environment and when any md5 list fails to download or verify.
    /// </summary>
    static public bool md5FileHadDownload = true;

    /// <summary>
    /// Shared throttle timestamp for both download and unzip progress pushes, so the two streams
    /// together send at most one push per half second.
    /// </summary>
    private float m_LastSynchroTime = 0f;
    private const float m_SynchroTimeInterval = 0.5f;
    private int TotalUnZipReTryTimes;
    /// <summary>
    /// Counts consecutive DestinationNotEmpty unzip failures and is reset when recovery runs.
    /// </summary>
    private int CurUnzipReTryTimes = 0;
    /// <summary>
    /// Looked up once from the Lua main state and cached for later pushes.
    /// </summary>
    LuaFunction luaSynchroFun = null;
    private MessageBox m_MessageBox;
    private TweenScale m_TweenScale;
    /// <summary>
    /// Ensures ForceClose runs only on the first ForceDestroy call.
    /// </summary>
    bool destroyFlag = false;


    private bool m_forceClose = false;

    public int GetAlreadyDownloadSize()
    {
        // Truncates the long byte count to int, so totals above int.MaxValue (about 2 GB) wrap.
        return (int)m_AlreadyDownloadSize;
    }

    public int GetAlreadyDownloadCount()
    {
        return m_AlreadyDownloadCount;
    }

    public int GetAlreadyUnZipCount()
    {
        return m_AlreadyUnZipCount;
    }

    public int GetNeedDwonloadFileCount()
    {
        return m_NeedDwonloadFileCount;
    }

    public void SetNeedDwonloadFileCount(int count)
    {
        // Overwritten by the private SetNeedDwonloadFileCount overload whenever
        // StartDownloadAndUnZip finds downloads pending.
        m_NeedDwonloadFileCount = count;
    }

    public int GetCurDownloadIndex()
    {
        return m_CurDownloadIndex;
    }

    public float GetUnZipProgressVaule()
    {
        return m_UnZipProgressVaule;
    }

    public bool IsWorking
    {
        get
        {
            return m_isWorking;
        }
    }

    public bool IsDownloadFinish
    {
        get
        {
            return m_IsDownloadFinish;
        }
    }

    public bool IsUnzipFinish
    {
        get
        {
            return m_IsUnzipFinish;
        }
    }

    void Awake()
    {
        Init();
    }

    /// <summary>
    /// Builds every record-file path under the unzip root. The directory must exist before the
    /// record files are opened with OpenOrCreate, because that mode creates files but not
    /// directories.
    /// </summary>
    void Init()
    {
        Instance = this;
        m_PlayingDownloadUrl = Ipv6Utility.FinalUrl(ProjectConfigUtility.GetProjectConfig().PlayingDownLoadUrl);
        // The trailing "/" puts downloaded archives directly under the persistent data path,
        // separate from the unzip root.
        m_LocalDownloadPath = BundleConfig.Instance.PersistentDataPath + "/";
        m_DownloadFileRecordPath = Path.Combine(m_LocalUnZipPath, "DownloadFileRecord.txt");
        m_UnZipFileRecordPath = Path.Combine(m_LocalUnZipPath, "UnZipFileRecord.txt");
        m_MD5FileRecordPath = Path.Combine(m_LocalUnZipPath, "MD5FileRecord.txt");
        m_ExpansionPackPath = Path.Combine(m_LocalUnZipPath, "ExpansionPack.txt");
        m_ExpansionPackUrgentPath = Path.Combine(BundleConfig.Instance.BundlesUrgentPathForPersist, "ExpansionPack.txt");
        if(!Directory.Exists(m_LocalUnZipPath))
        {
            Directory.CreateDirectory(m_LocalUnZipPath);
        }

    }
    /// <summary>
    /// 将资源服务器上的文件版本号拷贝到本地，以防出现不一致问题
    /// </summary>
    void WriteVersionInfo()
    {
        string versionFilePath = Path.Combine(BundleConfig.Instance.BundlesPathForPersist, BundleConfig.Instance.VersionFileName);
        if (!File.Exists(versionFilePath))
        {
            string text="";
            using (Stream stream = StreamingAssetLoad.GetFile(string.Format("AssetBundles/{0}/{1}", BundleConfig.Instance.BundlePlatformStr, BundleConfig.Instance.VersionFileName)))
            using (StreamReader reader = new StreamReader(stream))
                text = reader.ReadToEnd();

            using (StreamWriter writer = new StreamWriter(File.Open(versionFilePath, FileMode.Create)))
                writer.Write(text);
        }
    }

    void Start()
    {
        // Only loads the config and queues tasks; transfers do not begin until StartWork is
        // called.
        TryToWork();
    }

    /// <summary>
    /// Safe to call repeatedly: once it succeeds it returns true at once, and after a failure
    /// (config, md5 list or package list) it can be retried because m_isWorking is set only after
    /// both task lists are built.
    /// </summary>
    public bool TryToWork()
    {
        if (m_isWorking)
        {
            return true;
        }
        if (!SetAllPackageList())
        {
            return false;
        }
        if (!SetNeedDwonloadAndUnZipFileList())
        {
            return false;
        }
        m_isWorking = true;
        return true;
    }

    /// <summary>
    /// Runs at most once. Null task dictionaries mean TryToWork never succeeded, so everything is
    /// treated as finished and both components are torn down.
    /// </summary>
    public void StartWork()
    {
        if (m_IsStartWork)
        {
            Debug.Log("PD：Not Need Start Work Again");
            return;
        }
        m_IsStartWork = true;
        if (m_NeedDwonloadFileDic == null || m_NeedUnZipFileDic == null)
        {
            m_IsDownloadFinish = true;
            DestroyDownloadComponent();

            m_IsUnzipFinish = true;
            DestroyUnZipComponent();
            Debug.Log("PD：All Complete");
        }
        else if (m_NeedDwonloadFileDic.Count > 0 || m_NeedUnZipFileDic.Count > 0)
        {

            StartDownloadAndUnZip();
        }
    }

    /// <summary>
    /// The md5 list downloads started in the middle step are coroutines that are not awaited, so
    /// the package list is built while the asset index may still be filling.
    /// </summary>
    bool SetAllPackageList()
    {
        SubPackageInfoJson subPackageInfoJson = GetSubPackageInfoJson();
        if (subPackageInfoJson == null)          
        {
            return false;
        }
        if (!DownloadAssetsMd5Files(subPackageInfoJson))
        {
            return false;
        }
        return SetAllPackageList(subPackageInfoJson);
    }

    /// <summary>
    /// 最终获取配置的Json，如果返回null直接退出游戏
    /// </summary>
    SubPackageInfoJson GetSubPackageInfoJson()
    {
        string subPackageInfo = null;
        SubPackageInfoJson subPackageInfoJson = null;
        // The cached config file takes precedence; only a run without it fetches from the server
        // (or from Resources under the iOS check environment).
        if (!File.Exists(SubPackageConfigPath))
        {
            if (NS_VersionUpdate.AssetUpdateManager.IsIosCheckEnv())
            {
                TextAsset text = Resources.Load<TextAsset>("localPdJson");
                subPackageInfo = text.text; // 获取本地json
            }
            else
            {
                // Returns null after showing its own quit dialog when every request fails.
                subPackageInfo = GetWebSubPackageInfo();
                if (subPackageInfo != null) // 获取新的json
                {
                    subPackageInfoJson = LitJson.JsonMapper.ToObject<SubPackageInfoJson>(subPackageInfo);

                    // A null data field means the server sent an error envelope; a nonzero status
                    // is appended in brackets, e.g. status 3 gives "[3]".
                    if (subPackageInfoJson.data == null)
                    {
                        string statusStr = "";
                        if (subPackageInfoJson.status != 0)
                        {
                            statusStr = "[" + subPackageInfoJson.status + "]";
                        }
                        ShowMessageBox(LocalizationMgr.GetLocalizeStr(60), LocalizationMgr.GetLocalizedStrWithCodeByID(9532) + statusStr, LocalizationMgr.GetLocalizeStr(7068), new System.Action(Application.Quit));
                        return null;
                    }
                    // 检测状态是否有补丁
                    int hasPatch = subPackageInfoJson.data.resource_list.hasPatch;
                    if (hasPatch == (int)PDJSonStatus.HasPatch)
                    {
                        Debug.Log("first package has patch hasPatch =" + hasPatch);
                        // The patch flag is persisted and pushed to BundleConfig only on a fresh
                        // fetch, not when the cached config is read.
                        PlayerPrefs.SetInt(strPDFirstPackagePatchFlag, (int)PDJSonStatus.HasPatch);
                        BundleConfig.SetIsFirstPackageHasPatch(true);
                    }
                    else
                    {
                        Debug.Log("first package no patch hasPatch =" + hasPatch);
                        PlayerPrefs.SetInt(strPDFirstPackagePatchFlag, (int)PDJSonStatus.NoPatch);
                    }
                    PlayerPrefs.Save();
                }
            }
            if (subPackageInfo == null)
            {
                return null;
            }
            // Parsed a second time as generic JSON to read status and message, which the typed
            // object is not used for here.
            LitJson.JsonData subPackageData = LitJson.JsonMapper.ToObject(subPackageInfo);
            if ((int)subPackageData["status"] != 0)
            {
                Debug.LogWarning("PD：SubPackageInfo ErrorCode[2]：分包配置Json获取异常。请检查[1.请求的URL配置是否正确]，[2.渠道号的配置前后台是否对应]，[3.版本号的配置前后台是否对应]，异常的Json数据:" + subPackageData.ToJson());
                string statusMessage = subPackageData["message"].ToString();
                ShowMessageBox(LocalizationMgr.GetLocalizeStr(60), statusMessage, LocalizationMgr.GetLocalizeStr(7068), new System.Action(Application.Quit));
                return null;
            }
            // Written to disk only outside the iOS check environment, so the bundled localPdJson
            // text is read again on every launch there.
            if (!NS_VersionUpdate.AssetUpdateManager.IsIosCheckEnv())
            {
                using (StreamWriter writer = new StreamWriter(File.Open(SubPackageConfigPath, FileMode.Create)))
                    writer.Write(subPackageInfo);
            }
        }
        else
        {
            using (StreamReader reader = new StreamReader(File.Open(SubPackageConfigPath, FileMode.Open)))
                subPackageInfo = reader.ReadToEnd();
        }
        // Still null when the text came from the cache file or from Resources, so it is parsed
        // here.
        if (subPackageInfoJson == null)
        {
            subPackageInfoJson = LitJson.JsonMapper.ToObject<SubPackageInfoJson>(subPackageInfo);
        }
        // Lua is told about hasPatch before returning so it can act on it during the rest of
        // startup.
        LuaNotifier.Instance.dispatchCmd<int>("MSG_ZERO_PATCH_HAS_PATCH", subPackageInfoJson.data.resource_list.hasPatch); // 先通知分包，后面要马上用
        return AddExpansionPack(subPackageInfoJson);
    }

    /// <summary>
    /// Fetches the config text synchronously. URLs containing "sign" are signed with a PackageLevel
    /// parameter; others get a version/channel/os query string.
    /// </summary>
    public string GetWebSubPackageInfo()
    {
        bool hadFaild = false;
        string subPackageInfo = null;

        Debug.Log("【PlayingDownload】请求URL：" + m_PlayingDownloadUrl);

        string customParams = "";
        bool isSignUrl = m_PlayingDownloadUrl.Contains("sign");
        if (isSignUrl)
        {
            m_PlayingDownloadUrl = HttpUtil.GetCustomSignUrl(m_PlayingDownloadUrl, "PackageLevel", GetPackageLevel());
            Debug.Log("【PlayingDownload】请求内容：" + m_PlayingDownloadUrl);
            subPackageInfo = HttpUtil.Instance.RequestSyncByGet(m_PlayingDownloadUrl, out hadFaild);
        }
        else
        {
            string appversion = SDKManager.GetSdkInstance().GetAppVersionName();
            string channelId = SDKManager.GetSdkInstance().GetChannelId();
            customParams = string.Format("version={0}&channel={1}&os=", appversion, channelId);

            string myos = "windows";

            customParams = string.Format("{0}{1}", customParams, myos);
            Debug.Log("【PlayingDownload】请求内容：" + customParams);
            subPackageInfo = HttpUtil.Instance.RequestSyncByGet(m_PlayingDownloadUrl, customParams, out hadFaild);
        }
        // Runs only while the last attempt failed, with i going from 0 to 10, so at most 11
        // retries follow the first request (12 attempts in all).
        for (int i = 0; i <= 10 && hadFaild; i++)
        {
            if (isSignUrl)
            {
                subPackageInfo = HttpUtil.Instance.RequestSyncByGet(m_PlayingDownloadUrl, out hadFaild);
            }
            else
            {
                subPackageInfo = HttpUtil.Instance.RequestSyncByGet(m_PlayingDownloadUrl, customParams, out hadFaild);
            }
        }
        if (hadFaild)
        {
            Debug.LogWarning("PD：SubPackageInfo ErrorCode[1]：网络请求分包配置Json失败。请检查[1.网络状况是否正常]，[2.请求的URL配置是否正确]，请求URL:" + m_PlayingDownloadUrl);
            ShowMessageBox(LocalizationMgr.GetLocalizeStr(60), "PD：SubPackageInfo ErrorCode：1", LocalizationMgr.GetLocalizeStr(7068), new System.Action(Application.Quit));
            return null;
        }
        return subPackageInfo;
    }

    /// <summary>
    /// Reads ExpansionPack.txt lines of eight '|' fields: the package's name, md5, size and
    /// original size, then the same four fields for its md5 list file. Packages the server list
    /// lacks are appended to both lists; lines with any other field count are ignored.
    /// </summary>
    SubPackageInfoJson AddExpansionPack(SubPackageInfoJson subPackageInfoJson)
    {
        List<SubPackage> subPackageList = subPackageInfoJson.data.resource_list.subPackageList;
        List<SubPackage> md5FileList = subPackageInfoJson.data.resource_list.md5FileList;
        #region 检测超前
        string[] strAry;
        bool isExist = false;
        // OpenOrCreate leaves an empty file on first run, so the loop simply reads nothing.
        using (StreamReader reader = new StreamReader(File.Open(m_ExpansionPackPath, FileMode.OpenOrCreate)))
        {
            while (!reader.EndOfStream)
            {
                strAry = reader.ReadLine().Split('|');
                if (strAry.Length == 8)
                {
                    // 检测服务器中没有
                    isExist = false;
                    for (int i = 0; i < subPackageList.Count; i++)
                    {
                        if (subPackageList[i].name == strAry[0])
                        {
                            isExist = true;
                            break;
                        }
                    }
                    if (!isExist)
                    {
                        SubPackage subInfo = new SubPackage();
                        subInfo.name = strAry[0];
                        subInfo.md5 = strAry[1];
                        subInfo.size = strAry[2];
                        subInfo.originalSize = strAry[3];
                        subPackageList.Add(subInfo);

                        SubPackage md5Info = new SubPackage();
                        md5Info.name = strAry[4];
                        md5Info.md5 = strAry[5];
                        md5Info.size = strAry[6];
                        md5Info.originalSize = strAry[7];
                        md5FileList.Add(md5Info);
                    }
                }
            }
        }
        #endregion
        #region 日期
        // Under the iOS check environment both record files are truncated and every package is
        // written as done, so SetNeedDwonloadAndUnZipFileList queues no work.
        if (NS_VersionUpdate.AssetUpdateManager.IsIosCheckEnv())
        {
            using (StreamWriter writer = new StreamWriter(File.Open(m_DownloadFileRecordPath, FileMode.Create)))
            {
                for (int i = 0; i < subPackageList.Count; i++)
                {
                    writer.WriteLine(subPackageList[i].name + "|" + DateTime.Now);
                }
            }

            using (StreamWriter writer = new StreamWriter(File.Open(m_UnZipFileRecordPath, FileMode.Create)))
            {
                for (int i = 0; i < subPackageList.Count; i++)
                {
                    writer.WriteLine(subPackageList[i].name + "|" + DateTime.Now);
                }
            }
        }
        #endregion
        return subPackageInfoJson;
    }
    SubPackageInfoJson AddExpansionPack(string subPackageInfo)
    {
        SubPackageInfoJson subPackageInfoJson = LitJson.JsonMapper.ToObject<SubPackageInfoJson>(subPackageInfo);
        return AddExpansionPack(subPackageInfoJson);
    }

    /// <summary>
    /// Creates or clears the three static maps. Clearing is required because SetAssetsSubDic uses
    /// Add on m_AssetsMd5FileDic, which throws on an index already present.
    /// </summary>
    static void InitAssetsDict()
    {
        if (m_AssetsMd5FileDic == null)
        {
            m_AssetsMd5FileDic = new Dictionary<int, string>();
        }
        else
        {
            m_AssetsMd5FileDic.Clear();
        }
        if (m_AssetsSubDic == null)
        {
            m_AssetsSubDic = new Dictionary<string, int>();
        }
        else
        {
            m_AssetsSubDic.Clear();
        }
        if (m_PakageToSubDic == null)
        {
            m_PakageToSubDic = new Dictionary<int, string>();
        }
        else
        {
            m_PakageToSubDic.Clear();
        }
    }

    /// <summary>
    /// Returns true once every md5 list is either verified on disk or has a download coroutine
    /// running, not when the downloads finish.
    /// </summary>
    bool DownloadAssetsMd5Files(SubPackageInfoJson subPackageInfoJson)
    {
        if (NS_VersionUpdate.AssetUpdateManager.IsIosCheckEnv())
        {
            md5FileHadDownload = false;
            return true;
        }
        List<SubPackage> md5FileList = subPackageInfoJson.data.resource_list.md5FileList;
        if (md5FileList == null || md5FileList.Count <= 0)
        {
            Debug.LogWarning("PD：SubPackageInfo ErrorCode[3]：分包配置Json中的Md5文件数据为空，请检查[1.上传的分包配置Json文件是否有Md5文件数据]");
            // Deleting the cached config makes the next launch fetch it from the server again.
            File.Delete(SubPackageConfigPath);
            ShowMessageBox(LocalizationMgr.GetLocalizeStr(60), "PD：SubPackageInfo ErrorCode：3", LocalizationMgr.GetLocalizeStr(7068), new System.Action(Application.Quit));
            return false;
        }
        InitAssetsDict();
        for (int i = 0; i < md5FileList.Count; i++)
        {
            string md5FileUrl = subPackageInfoJson.data.domain + md5FileList[i].name;
            string md5FileLocalPath = Path.Combine(m_LocalUnZipPath, md5FileList[i].name);
            // Rejects names that resolve outside the unzip root, e.g. "../x.txt".
            if (!IsInsideFolder(m_LocalUnZipPath, md5FileLocalPath))
            {
                Debug.LogWarning("PD：SubPackageInfo ErrorCode[3]：分包配置Json中的Md5文件名无效：" + md5FileList[i].name);
                File.Delete(SubPackageConfigPath);
                ShowMessageBox(LocalizationMgr.GetLocalizeStr(60), "PD：SubPackageInfo ErrorCode：3", LocalizationMgr.GetLocalizeStr(7068), new System.Action(Application.Quit));
                return false;
            }
            if (File.Exists(md5FileLocalPath))
            {
                // A local copy whose hash matches is indexed at once; a mismatching copy is
                // deleted and downloaded again.
                if (FileUtils.getFileMd5(md5FileLocalPath) == md5FileList[i].md5)
                {
                    SetAssetsSubDic(md5FileLocalPath);
                    continue;
                }
                else
                {
                    File.Delete(md5FileLocalPath);
                }
            }
            // Started with 1000 retries, so one file may be requested up to 1001 times.
            this.StartCoroutine(this.StartDownloadAssetsMd5File(md5FileUrl, md5FileLocalPath, md5FileList[i].md5, 1000));
        }
        return true;
    }

   /// <summary>
   /// On a network or HTTP error it starts a new coroutine with one retry fewer and ends this one.
   /// At zero retries it shows a quit dialog. On success it saves the body, checks its hash against
   /// the config, and indexes the file or deletes it and quits.
   /// </summary>
   IEnumerator StartDownloadAssetsMd5File(string md5FileUrl, string md5FileLocalPath, string md5FileMd5, int retryTimes)
    {
        string downloadUrl = Ipv6Utility.FinalUrl(md5FileUrl);
        using (UnityEngine.Networking.UnityWebRequest www = UnityEngine.Networking.UnityWebRequest.Get(downloadUrl))
        {
            yield return www.SendWebRequest();
            if (www.isNetworkError || www.isHttpError)
            {
                if (retryTimes > 0)
                {
                    this.StartCoroutine(this.StartDownloadAssetsMd5File(md5FileUrl, md5FileLocalPath, md5FileMd5, retryTimes - 1));
                    yield break;
                }
                else
                {
                    md5FileHadDownload = false;
                    Debug.LogWarning("PD：SubPackageInfo ErrorCode：004：Md5文件网络下载失败。请检查[1.网络状况是否正常]，[2.MD5文件的请求URL配置是否正确]。请求的URL：" + downloadUrl + "  错误信息：" + www.error);
                    ShowMessageBox(LocalizationMgr.GetLocalizeStr(60), LocalizationMgr.GetLocalizedStrWithCodeByID(10516) + "(PD：SubPackageInfo ErrorCode：004)", LocalizationMgr.GetLocalizeStr(7068), new System.Action(Application.Quit));
                }
            }
            else
            {
                File.WriteAllText(md5FileLocalPath, www.downloadHandler.text);
                if (File.Exists(md5FileLocalPath))
                {
                    if (FileUtils.getFileMd5(md5FileLocalPath) != md5FileMd5)
                    {
                        md5FileHadDownload = false;
                        File.Delete(md5FileLocalPath);
                        Debug.LogWarning("PD：SubPackageInfo ErrorCode：005：Md5文件的Md5值与Json配置的Md5值不匹配。请检查[1.Md5文件与配置的Md5值的正确性]，[2.MD5文件的请求URL配置是否正确]。请求的URL：" + downloadUrl + "  错误回包信息：" + www.downloadHandler.text);
                        ShowMessageBox(LocalizationMgr.GetLocalizeStr(60), "PD：SubPackageInfo ErrorCode：5", LocalizationMgr.GetLocalizeStr(7068), new System.Action(Application.Quit));
                    }
                    else
                    {
                        SetAssetsSubDic(md5FileLocalPath);
                    }
                }
            }
        }
    }

    /// <summary>
    /// Appending a separator to the base first makes "/data/abc/x" fail for base "/data/ab". The
    /// comparison is ordinal, so it is case-sensitive; a null or empty base means the current
    /// directory.
    /// </summary>
    static bool IsInsideFolder(string baseFolder, string path)
    {
        string fullBase = Path.GetFullPath(string.IsNullOrEmpty(baseFolder) ? "." : baseFolder);
        if (!fullBase.EndsWith(Path.DirectorySeparatorChar.ToString()) && !fullBase.EndsWith(Path.AltDirectorySeparatorChar.ToString()))
        {
            fullBase += Path.DirectorySeparatorChar;
        }
        return Path.GetFullPath(path).StartsWith(fullBase, StringComparison.Ordinal);
    }

    /// <summary>
    /// Takes the package index from the last "_" segment of the file name, e.g. "assets_md5_3.txt"
    /// gives 3 and a sub-folder string of "assets_md5_3/". A name with no "_" gives index 0.
    /// int.Parse throws if that segment is not a number.
    /// </summary>
    static void SetAssetsSubDic(string md5FileLocalPath)
    {
        string md5FileName = Path.GetFileNameWithoutExtension(md5FileLocalPath);
        string[] md5FileName_split = md5FileName.Split('_');
        int index = 0;
        if (md5FileName_split.Length > 1)
        {
            index = int.Parse(md5FileName_split[md5FileName_split.Length - 1]);
        }
        if (!m_PakageToSubDic.ContainsKey(index))
        {
            string subStr = string.Format("{0}/", md5FileName);
            m_PakageToSubDic.Add(index, subStr);
        }
        using (StreamReader reader = new StreamReader(File.Open(md5FileLocalPath, FileMode.Open)))
        {
            while(!reader.EndOfStream)
            {
                md5FileName_split = reader.ReadLine().Split('|');
                // Only lines with at least one '|' count; the first field is the asset name, and
                // an asset already mapped keeps its earlier index.
                if (md5FileName_split.Length > 1 && !m_AssetsSubDic.ContainsKey(md5FileName_split[0]))
                {
                    m_AssetsSubDic.Add(md5FileName_split[0], index);
                }
            }
        }
        // Add throws if two md5 files yield the same index.
        m_AssetsMd5FileDic.Add(index, md5FileLocalPath);
    }
    
    /// <summary>
    /// 此时设置所有文件清单
    /// </summary>
    /// <param name="subPackageInfoJson"></param>
    bool SetAllPackageList(SubPackageInfoJson subPackageInfoJson)
    {
        List<SubPackage> subPackageList = subPackageInfoJson.data.resource_list.subPackageList;
        if (subPackageList == null || subPackageList.Count <= 0)
        {
            Debug.LogWarning("PD：SubPackageInfo ErrorCode[6]：分包配置Json中的分包文件数据为空。请检查[1.上传的分包配置Json文件是否有分包文件数据]");
            File.Delete(SubPackageConfigPath);
            ShowMessageBox(LocalizationMgr.GetLocalizeStr(60), "PD：SubPackageInfo ErrorCode：6", LocalizationMgr.GetLocalizeStr(7068), new System.Action(Application.Quit));
            return false;
        }

        m_AllPackageSize = 0;
        m_AllPackageList = new List<DownloadFileContent>();
        m_AllPackageCount = subPackageList.Count;
        for (int i = 0; i < m_AllPackageCount; i++)
        {
            string resName = subPackageList[i].name;
            // The same path containment check as for md5 files, here against the download folder.
            if (!IsInsideFolder(m_LocalDownloadPath, Path.Combine(m_LocalDownloadPath, resName)))
            {
                Debug.LogWarning("PD：SubPackageInfo ErrorCode[6]：分包配置Json中的分包文件名无效：" + resName);
                File.Delete(SubPackageConfigPath);
                ShowMessageBox(LocalizationMgr.GetLocalizeStr(60), "PD：SubPackageInfo ErrorCode：6", LocalizationMgr.GetLocalizeStr(7068), new System.Action(Application.Quit));
                return false;
            }
            string fileNameNotExtension = Path.GetFileNameWithoutExtension(resName);
            DownloadFileContent item = new DownloadFileContent
            {
                downloadId = i + 1,
                resName = resName,
                md5 = subPackageList[i].md5,
                fileLength = long.Parse(subPackageList[i].size),
                originalLength = long.Parse(subPackageList[i].originalSize),
                downloadUrl = subPackageInfoJson.data.domain + resName,
                downloadPath = Path.Combine(m_LocalDownloadPath, resName),
                unZipPath = string.Format("{0}{1}/", m_LocalUnZipPath, fileNameNotExtension)
            };
            m_AllPackageSize += item.fileLength;
            m_AllPackageList.Add(item);
        }
        return true;
    }

    /// <summary>
    /// Record lines are "name|timestamp" and only the name is kept. Each package then lands in one
    /// of three states: unzipped (in the unzip record), downloaded (in the download record only, so
    /// an unzip task is queued) or new (a download task is queued).
    /// </summary>
    bool SetNeedDwonloadAndUnZipFileList()
    {
        if (m_AllPackageList == null || m_AllPackageList.Count <= 0)
        {
            return false;
        }

        List<string> downloadFileRecord = new List<string>();
        using (StreamReader reader = new StreamReader(File.Open(m_DownloadFileRecordPath, FileMode.OpenOrCreate)))
        {
            while(!reader.EndOfStream)
            {
                string[] strArry = reader.ReadLine().Split('|');
                if (strArry.Length > 1)
                {
                    downloadFileRecord.Add(strArry[0]);
                }                
            }
        }

        List<string> unZipFileRecord = new List<string>();
        using (StreamReader reader = new StreamReader(File.Open(m_UnZipFileRecordPath, FileMode.OpenOrCreate)))
        {
            while (!reader.EndOfStream)
            {
                string[] strArry = reader.ReadLine().Split('|');
                if (strArry.Length > 1)
                {
                    unZipFileRecord.Add(strArry[0]);
                }
            }
        }

        // Counters are reset so repeated builds do not accumulate. The components are created
        // first because tasks are added to them below.
        m_NeedDwonloadFileDic = new Dictionary<int, DownloadFileContent>();
        m_NeedUnZipFileDic = new Dictionary<int, DownloadFileContent>();
        m_AlreadyDownloadSize = 0;
        m_AlreadySavedSize = 0;
        m_AlreadyDownloadCount = 0;
        m_AlreadyUnZipCount = 0;
        CreateDownloadComponent();
        CreateUnZipComponent();

        string resName;
        int allFilesCount = m_AllPackageList.Count;
        for (int i = 0; i < allFilesCount; i++)
        {
            resName = m_AllPackageList[i].resName;
            // Example: five packages, unzip record {1,2}, download record {1,2,3} gives three
            // downloaded, two unzipped, an unzip queue of {3} and a download queue of {4,5}.
            if (unZipFileRecord.Contains(resName))
            {
                m_AllPackageList[i].isDownloaded = true;
                m_AllPackageList[i].isUnZiped = true;
                m_AllPackageList[i].downloadSize = m_AllPackageList[i].fileLength;
                m_AlreadySavedSize += m_AllPackageList[i].fileLength;
                m_AlreadyDownloadCount++;
                m_AlreadyUnZipCount++;
            }
            else if (downloadFileRecord.Contains(resName))
            {
                m_AllPackageList[i].isDownloaded = true;
                m_AllPackageList[i].isUnZiped = false;
                m_AllPackageList[i].downloadSize = m_AllPackageList[i].fileLength;
                m_AlreadySavedSize += m_AllPackageList[i].fileLength;
                m_AlreadyDownloadCount++;
                int unZipId = m_UnZipComponent.AddUnZipTask(m_AllPackageList[i].downloadPath, m_AllPackageList[i].unZipPath, 1, true);
                m_NeedUnZipFileDic.Add(unZipId, m_AllPackageList[i]);
            }
            else
            {
                m_AllPackageList[i].isDownloaded = false;
                m_AllPackageList[i].isUnZiped = false;
                m_AllPackageList[i].downloadSize = 0;
                int downloadId = m_DownloadComponent.AddDownloadTask(m_AllPackageList[i].downloadUrl, m_AllPackageList[i].downloadPath, m_AllPackageList[i].md5, m_AllPackageList[i].fileLength);
                m_NeedDwonloadFileDic.Add(downloadId, m_AllPackageList[i]);
            }
            m_AlreadyDownloadSize += m_AllPackageList[i].downloadSize;
        }

        // With nothing left to download the component is torn down now; StartDownload then returns
        // early because the component is null.
        if (m_NeedDwonloadFileDic.Count == 0)
        {
            m_IsDownloadFinish = true;
            DestroyDownloadComponent();
            m_CurDownloadIndex = m_AlreadyDownloadCount + 1;
        }
        return true;
    }

    /// <summary>
    /// Created only once. The agent count is 1 unless the global config entry is valid, and the
    /// object survives scene loads.
    /// </summary>
    void CreateDownloadComponent()
    {
        if (m_DownloadComponent == null)
        {
            int TotalDownloadAgentCount = 1;
            dataconfig.GlobalConfig globeCfg = Framework.GameKernel.GetDataCenter().GetResBinData().GetGlobalConfig(1604347);
            if (!globeCfg.Invalid())
            {
                TotalDownloadAgentCount = (int)globeCfg.GlobalValue;
            }
            m_DownloadObj = new GameObject("DownloadComponent");
            m_DownloadComponent = m_DownloadObj.AddComponent<DownloadComponent>();
            m_DownloadComponent.CreateDownloadAgent(TotalDownloadAgentCount);
            DontDestroyOnLoad(m_DownloadObj);
        }
    }

    void CreateUnZipComponent()
    {
        if (m_UnZipComponent == null)
        {
            m_UnZipObj = new GameObject("UnZipComponent");
            m_UnZipComponent = m_UnZipObj.AddComponent<UnZipComponent>();
            // One agent, paused at once, so unzip tasks queued while building the lists wait for
            // StartUnZip.
            m_UnZipComponent.CreateUnZipAgent(1);
            m_UnZipComponent.PauseUnZip();
            DontDestroyOnLoad(m_UnZipObj);
        }
    }

    void StartDownloadAndUnZip()
    {
        // Under the iOS check environment no handlers are registered and nothing starts.
        if (NS_VersionUpdate.AssetUpdateManager.IsIosCheckEnv())
        {
            return;
        }
        // Handlers must be registered before any task starts, or early success and failure events
        // would go unhandled.
        RegistEvent();
        if (m_NeedDwonloadFileDic.Count > 0)
        {
            SetNeedDwonloadFileCount();
            m_CurDownloadIndex = m_AlreadyDownloadCount + 1;
            if (ShouldContinueDownload())
            {
                StartDownload();
            }
        }
        if (m_NeedUnZipFileDic.Count > 0)
        {
            StartUnZip();
        }
    }

    void RegistEvent()
    {
        Messenger.AddListener<DownloadEventArgs>("MSG_ON_DOWNLOAD_START", OnDownloadStart);
        Messenger.AddListener<DownloadEventArgs>("MSG_ON_DOWNLOAD_UPDATE", OnDownloadUpdate);
        Messenger.AddListener<DownloadEventArgs>("MSG_ON_DOWNLOAD_SUCCESS", OnDownloadSuccess);
        Messenger.AddListener<DownloadEventArgs>("MSG_ON_DOWNLOAD_FAILURE", OnDownloadFailure);

        Messenger.AddListener<UnZipEventArgs>("MSG_ON_UNZIP_START", OnUnZipStart);
        Messenger.AddListener<UnZipEventArgs>("MSG_ON_UNZIP_UPDATE", OnUnZipUpdate);
        Messenger.AddListener<UnZipEventArgs>("MSG_ON_UNZIP_SUCCESS", OnUnZipSuccess);
        Messenger.AddListener<UnZipEventArgs>("MSG_ON_UNZIP_FAILURE", OnUnZipFailure);
    }

    /// <summary>
    /// Maps the platform to 1 for Android, 2 for iPhone and 0 otherwise, then looks up the quota by
    /// platform, channel and network type, falling back to the "test" channel. Without a setting
    /// the quota is 6 on Android and 0 on every other platform.
    /// </summary>
    void SetNeedDwonloadFileCount()
    {
            uint platformValue = 0;
        RuntimePlatform platform = Application.platform;
        switch (platform)
        {
            case RuntimePlatform.Android:
                platformValue = 1;
                break;
            case RuntimePlatform.IPhonePlayer:
                platformValue = 2;
                break;
        }
        dataconfig.PlayingDownloadSetting tempSetting = default;

        string ChannelID = SDKManager.GetSdkInstance().GetChannelId();
        tempSetting = Framework.GameKernel.GetDataCenter().GetResBinData().GetStateDownload(platformValue, ChannelID, (uint)Framework.GameKernel.GetHardwareMgr().GetNetType());
        if (tempSetting.Invalid())
        {
            tempSetting = Framework.GameKernel.GetDataCenter().GetResBinData().GetStateDownload(platformValue, "test", (uint)Framework.GameKernel.GetHardwareMgr().GetNetType());
        }
        if (tempSetting.Invalid())
        {
            if (platformValue == 1)
            {
                m_NeedDwonloadFileCount = 6;
            }
            else
            {
                m_NeedDwonloadFileCount = 0; //iOS下非wifi下不下载
            }
        }
        else
        {
            m_NeedDwonloadFileCount = (int)tempSetting.SilenceDownloadPakage;
        }
    }

    /// <summary>
    /// The checks run in order: storage, then the pause switch in non-release builds, then the iOS
    /// check environment. Under the quota it continues; past it, only a local-area connection lets
    /// it continue. Example: quota 6, 6 downloaded, on cellular: returns false.
    /// </summary>
    bool ShouldContinueDownload()
    {
        if (!CheckAvailableSpaceIsEnough())
        {
            Debug.LogWarning("PD：Download ErrorCode：005：设备剩余存储空间不足。");
            ShowMessageBox(LocalizationMgr.GetLocalizeStr(60), LocalizationMgr.GetLocalizedStrWithCodeByID(10999), LocalizationMgr.GetLocalizeStr(7068), new System.Action(Application.Quit));
            return false;
        }

        if (!BuildManifestUtility.GetBuildManifest().IsReleaseVer && BuildManifestUtility.GetBuildManifest().IsPlayingDownLoadPause)
            return false;

        if (NS_VersionUpdate.AssetUpdateManager.IsIosCheckEnv())
        {
            return false;
        }
        if (m_AlreadyDownloadCount < m_NeedDwonloadFileCount)
        {
            return true;
        }
        return Application.internetReachability == NetworkReachability.ReachableViaLocalAreaNetwork;
    }

    public void StartDownload()
    {
        if (m_DownloadComponent == null)
        {
            return;
        }
        m_DownloadComponent.StartDownload();
        if(m_IsLuaReady)
        {
            LuaNotifier.Instance.dispatchCmd<bool>("MSG_PLAYING_DOWNLOAD_PAUSE_CHANGE", false);
        }           
    }

    public void PauseDownload()
    {
        if (m_DownloadComponent == null)
        {
            return;
        }
        m_DownloadComponent.PauseDownload();
        if (m_IsLuaReady)
        {
            LuaNotifier.Instance.dispatchCmd<bool>("MSG_PLAYING_DOWNLOAD_PAUSE_CHANGE", true);
        }        
    }

    /// <summary>
    /// A missing component counts as paused, which includes the state after every download has
    /// finished.
    /// </summary>
    public bool IsDownloadPause()
    {
        if (m_DownloadComponent == null)
        {
            return true;
        }
        return m_DownloadComponent.Paused;
    }

    public void StartUnZip()
    {
        if (m_UnZipComponent == null)
        {
            return;
        }
        m_UnZipComponent.StartUnZip();
    }

    public void PauseUnZip()
    {
        if (m_UnZipComponent == null)
        {
            return;
        }
        m_UnZipComponent.PauseUnZip();
    }

    void OnDownloadStart(DownloadEventArgs downloadEventArgs)
    {
        // Throws KeyNotFoundException if the serial id was not queued through this class.
        DownloadFileContent item = m_NeedDwonloadFileDic[downloadEventArgs.SerialId];
        Debug.Log("PD：DownloadStart：" + item.downloadId);
        GameEventInfoSDK(item.downloadId, item.fileLength, AssetUpdateJournal.PdEvent.DownloadStart);
    }

    void OnDownloadUpdate(DownloadEventArgs downloadEventArgs)
    {
        // Updates both the list entry and the dictionary entry so the Lua push and the task record
        // agree.
        m_AllPackageList[m_CurDownloadIndex - 1].downloadSize = downloadEventArgs.SavedLength;
        m_NeedDwonloadFileDic[downloadEventArgs.SerialId].downloadSize = downloadEventArgs.SavedLength;
        m_AlreadyDownloadSize = m_AlreadySavedSize + downloadEventArgs.SavedLength;
        m_CurDownloadSpeed = m_DownloadComponent.CurrentSpeed;
        if ((Time.realtimeSinceStartup - m_LastSynchroTime) > m_SynchroTimeInterval)
        {
            m_LastSynchroTime = Time.realtimeSinceStartup;
            if(m_IsLuaReady)
            {
                SynchroData2Lua();
            }
        }
    }

    /// <summary>
    /// Pauses first so the component does not move on before the quota and network check. The
    /// download record is appended before the unzip is queued, so a restart at that point resumes
    /// with the unzip. The package then moves from the download dictionary to the unzip dictionary.
    /// </summary>
    void OnDownloadSuccess(DownloadEventArgs downloadEventArgs)
    {
        PauseDownload();
        m_AlreadyDownloadCount++;
        m_AlreadySavedSize = m_AlreadySavedSize + downloadEventArgs.SavedLength;
        m_AlreadyDownloadSize = m_AlreadySavedSize;
        m_AllPackageList[m_CurDownloadIndex - 1].isDownloaded = true;
        m_AllPackageList[m_CurDownloadIndex - 1].downloadSize = downloadEventArgs.SavedLength;
        m_CurDownloadIndex = m_AlreadyDownloadCount + 1;
        m_NeedDwonloadFileDic[downloadEventArgs.SerialId].isDownloaded = true;
        m_NeedDwonloadFileDic[downloadEventArgs.SerialId].downloadSize = downloadEventArgs.SavedLength;

        FinishRecord(m_NeedDwonloadFileDic[downloadEventArgs.SerialId],1);
        DownloadFileContent item = m_NeedDwonloadFileDic[downloadEventArgs.SerialId];
        Debug.Log("PD：DownloadSuccess：" + item.downloadId);
        GameEventInfoSDK(item.downloadId, item.fileLength, AssetUpdateJournal.PdEvent.DownloadOver);
        // The component is destroyed before the Lua push below, so that push sees
        // m_IsDownloadFinish and sends zero size and speed.
        if (m_AlreadyDownloadCount >= m_AllPackageCount)
        {
            m_IsDownloadFinish = true;
            DestroyDownloadComponent();
            Debug.Log("PD：All Dwonload");
        }
        else if ((ShouldContinueDownload()))
        {
            StartDownload();
        }
        if (m_IsLuaReady)
        {
            SynchroData2Lua();
            LuaNotifier.Instance.dispatchCmd<int>("MSG_ON_PD_DOWNLOAD_SUCCESS", m_AlreadyDownloadCount);    
        }
        int unZipId = m_UnZipComponent.AddUnZipTask(m_NeedDwonloadFileDic[downloadEventArgs.SerialId].downloadPath,
                       m_NeedDwonloadFileDic[downloadEventArgs.SerialId].unZipPath, 1, true);
        m_NeedUnZipFileDic.Add(unZipId, m_NeedDwonloadFileDic[downloadEventArgs.SerialId]);
        m_NeedDwonloadFileDic.Remove(downloadEventArgs.SerialId);

        StartUnZip();
    }

    /// <summary>
    /// Network, internal and MD5 errors simply restart the download with no retry limit; any other
    /// code shows a quit dialog.
    /// </summary>
    void OnDownloadFailure(DownloadEventArgs downloadEventArgs)
    {
        string err = "PD：Download ErrorCode：" + downloadEventArgs.ErrorCode + "  ErrorMessage：" + downloadEventArgs.ErrorMessage;
        Debug.LogWarning(err);
        if (downloadEventArgs.ErrorCode == (int)DownloadErrorCode.NetError ||
            downloadEventArgs.ErrorCode == (int)DownloadErrorCode.InternalErr ||
            downloadEventArgs.ErrorCode == (int)DownloadErrorCode.MD5Error)
            StartDownload();
        else
            ShowMessageBox(LocalizationMgr.GetLocalizeStr(60), err, LocalizationMgr.GetLocalizeStr(7068), new System.Action(Application.Quit));

    }
    void OnUnZipStart(UnZipEventArgs unZipEventArgs)
    {
        m_UnZipProgressVaule = 0;
        DownloadFileContent item = m_NeedUnZipFileDic[unZipEventArgs.SerialId];
        Debug.Log("PD：UnZipStart：" + item.downloadId);
        GameEventInfoSDK(item.downloadId, item.fileLength, AssetUpdateJournal.PdEvent.UnzipStart);
    }
    void OnUnZipUpdate(UnZipEventArgs unZipEventArgs)
    {
        m_UnZipProgressVaule = unZipEventArgs.UnZipProgress;
        if ((Time.realtimeSinceStartup - m_LastSynchroTime) > m_SynchroTimeInterval)
        {
            m_LastSynchroTime = Time.realtimeSinceStartup;
            if (m_IsLuaReady)
            {
                SynchroData2Lua();
            }
        }
    }
    /// <summary>
    /// On the first success it sets the PlayerPrefs flag and, when BundleConfig has no
    /// first-package patch, marks the first package for unzip at game start and refreshes the
    /// urgent-version priority. It then records the package and removes it from the queue. After
    /// the last package it tears down the component, the listeners and the LZ4 buffers.
    /// </summary>
    void OnUnZipSuccess(UnZipEventArgs unZipEventArgs)
    {
        m_AlreadyUnZipCount++;
        if (m_AlreadyUnZipCount == 1)
        {
            PlayerPrefs.SetInt(strPDFirstPackageUnziped, 1);
            PlayerPrefs.Save();
            Debug.Log("[关键日志，勿删]第一个分包完成解压，做个记录");

            if (!BundleConfig.IsFirstPackageHasPatch()) // 没有补丁的情况
            {
                Debug.Log("PD: first package no patch, must reset unzip status of game start ");
                BundleConfig.SetUnzipFirstPackageOnGameStart(true);

                Debug.Log("[关键日志，勿删]第一个分包完成解压，马上刷新紧急补丁版本号优先级");
                BundleConfig.RefreshUrgentVerHighestStatus();
            }
            
        }
        m_NeedUnZipFileDic[unZipEventArgs.SerialId].isUnZiped = true;
        m_UnZipProgressVaule = 1;
        DownloadFileContent item = m_NeedUnZipFileDic[unZipEventArgs.SerialId];
        FinishRecord(item, 2);
        Debug.Log("PD：UnZipSuccess：" + item.downloadId + " ,downloadSize：" + item.downloadSize / 1024 / 1024);
        GameEventInfoSDK(item.downloadId, item.fileLength, AssetUpdateJournal.PdEvent.UnzipOver);

        BsPatchManager.CheckBsdiffFiles();
        m_NeedUnZipFileDic.Remove(unZipEventArgs.SerialId);
        // The md5 list is looked up by the running unzip count, so the Nth unzip registers the
        // list whose file name ends in "_N".
        if (m_AssetsMd5FileDic.ContainsKey(m_AlreadyUnZipCount))
        {
            Best.AssetBundleExistsInfo.AddNewAbRecord(m_AssetsMd5FileDic[m_AlreadyUnZipCount]);
            Md5Record(m_AssetsMd5FileDic[m_AlreadyUnZipCount]);
        }
        else
        {
            Debug.Log("PD：AssetsMd5File Not DownLoad：" + m_AlreadyUnZipCount);
        }
        if (m_AlreadyUnZipCount >= m_AllPackageCount)
        {
            m_IsUnzipFinish = true;
            DestroyUnZipComponent();
            RemoveEvent();
            ClearLZ4HelpCache();
            Debug.Log("PD：All UnZip");
        }
        if (m_IsLuaReady)
        {
            SynchroData2Lua();
            LuaNotifier.Instance.dispatchCmd<int>("MSG_ON_PD_UNZIP_SUCCESS", m_AlreadyUnZipCount);
        }
    }
    /// <summary>
    /// Appends one line with the md5 list path to MD5FileRecord.txt per unzipped package.
    /// </summary>
    void Md5Record(string md5FileName)
    {
        if (!File.Exists(m_MD5FileRecordPath))
        {
            using (StreamWriter writer = new StreamWriter(File.Open(m_MD5FileRecordPath, FileMode.Create)))
                writer.WriteLine(md5FileName);
        }
        else
        {
            using (StreamWriter writer = new StreamWriter(File.Open(m_MD5FileRecordPath, FileMode.Append)))
                writer.WriteLine(md5FileName);
        }
    }
    void GameEventInfoSDK(int pakegeIndex, long bytesize, AssetUpdateJournal.PdEvent eventType)
    {
        AssetUpdateJournal.SendPdEvent(pakegeIndex, bytesize, eventType);                       
    }
    /// <summary>
    /// Replacing the buffers with empty arrays drops the large decompression buffers once all
    /// unzipping is done.
    /// </summary>
    void ClearLZ4HelpCache()
    {
        LZ4Helper.buffer = new byte[0];
        LZ4Helper.intBuff = new byte[0];
    }
    public static void LZ4HelperPause()
    {
        LZ4Helper.isPause = true;
    }
    public static void LZ4HelperNotPause()
    {
        LZ4Helper.isPause = false;
    }
    /// <summary>
    /// Every failure is logged and reported with code "100100" plus the error code. Only
    /// DestinationNotEmpty leads to a retry or to RecoveryProcedure; other codes get nothing
    /// further.
    /// </summary>
    void OnUnZipFailure(UnZipEventArgs unZipEventArgs)
    {
        Debug.LogWarning("PD：UnZip ErrorCode：" + unZipEventArgs.ErrorCode + "  ErrorMessage：" + unZipEventArgs.ErrorMessage);
        OperationJournalMgr.GameEventInfoSDK("100100" + unZipEventArgs.ErrorCode, "4", "true");
        if ((int)DecompressErrorCode.DestinationNotEmpty == unZipEventArgs.ErrorCode)
        {
            if (CurUnzipReTryTimes < TotalUnZipReTryTimes)
            {
                ++CurUnzipReTryTimes;
                StartUnZip();
            }
            else
            {
                CurUnzipReTryTimes = 0;
                string tips = LocalizationMgr.GetLocalizedStrWithCodeByID(10516);
                RecoveryProcedure(tips);
            }
        }
    }
    /// <summary>
    /// An empty tip falls back to a localized default. The download record is trimmed before the
    /// quit dialog so the next launch downloads again what was not unzipped.
    /// </summary>
    public void RecoveryProcedure(string tips)
    {
        if (string.IsNullOrEmpty(tips))
        {
            tips = LocalizationMgr.GetLocalizeStr(10516);

        }
        PauseDownload();
        RollBackDownloadRecord();
        ShowMessageBox(LocalizationMgr.GetLocalizeStr(60), tips, LocalizationMgr.GetLocalizeStr(7068), new System.Action(Application.Quit));
    }
    /// <summary>
    /// Keeps the first m_AlreadyUnZipCount well-formed lines of the download record and drops the
    /// rest, e.g. five lines with three unzipped leaves three. It depends on the record's line
    /// order matching unzip order, and malformed lines are dropped too.
    /// </summary>
    void RollBackDownloadRecord()
    {
        List<string> downloadFileRecord = new List<string>();
        int index = 0;
        using (StreamReader reader = new StreamReader(File.Open(m_DownloadFileRecordPath, FileMode.OpenOrCreate)))
        {
            while(!reader.EndOfStream)
            {
                string line = reader.ReadLine();
                if (line.Split('|').Length > 1)
                {
                    index++;
                    if (index <= m_AlreadyUnZipCount)
                    {
                        downloadFileRecord.Add(line);
                    }
                }
            }
        }

        if(File.Exists(m_DownloadFileRecordPath))
        {
            File.Delete(m_DownloadFileRecordPath);
        }
        using (StreamWriter writer = new StreamWriter(File.Open(m_DownloadFileRecordPath, FileMode.Create)))
        {
            for (int i = 0; i < downloadFileRecord.Count; i++)
            {
                writer.WriteLine(downloadFileRecord[i]);
            }
        }
        Debug.LogWarning("PD：Fix UnZip Error");
    }
    /// <summary>
    /// finishType 1 writes to the download record and any other value to the unzip record, one
    /// "resName|timestamp" line each.
    /// </summary>
    void FinishRecord(DownloadFileContent item, int finishType)
    {
        string m_RecordFilePath;
        if (finishType == 1)
        {
            m_RecordFilePath = m_DownloadFileRecordPath;
        }
        else
        {
            m_RecordFilePath = m_UnZipFileRecordPath;
        }

        using (StreamWriter writer = new StreamWriter(File.Open(m_RecordFilePath, FileMode.Append)))
        {
            writer.WriteLine(item.resName + "|" + DateTime.Now);
        }
    }

    bool CheckAvailableSpaceIsEnough()
    {
        long m_saveBufferSize = 41943040; //40M
        long m_sendBytesSpace = 52428800;//50M
        long zipConfigFileSize = 0;
        long needSpaceSize = m_AllPackageList[m_CurDownloadIndex - 1].fileLength;
        for (int i = m_CurDownloadIndex; i > m_AlreadyUnZipCount; i--)
        {
            needSpaceSize = needSpaceSize + m_AllPackageList[i - 1].originalLength;
            zipConfigFileSize = m_AllPackageList[i - 1].originalLength / 10; //本地再单包解压的时候给分包配置文件预留的大小
            if (m_saveBufferSize - zipConfigFileSize >= 0)
            {
                needSpaceSize = needSpaceSize + zipConfigFileSize;
                m_saveBufferSize = m_saveBufferSize - zipConfigFileSize;
            }
            else
            {
                needSpaceSize = needSpaceSize + m_saveBufferSize;
                m_saveBufferSize = 0;
            }
        }
        needSpaceSize = needSpaceSize + m_sendBytesSpace;
        return true;
    }
    /// <summary>
    /// Returns null before the package list is built; each length is cast to int.
    /// </summary>
    public List<int> GetPackageLengthList()
    {
        if (m_AllPackageList == null)
        {
            return null;
        }
        List<int> pakegeLengthList = new List<int>();
        int count = m_AllPackageList.Count;
        for (int i = 0; i < count; i++)
        {
            pakegeLengthList.Add((int)m_AllPackageList[i].fileLength);
        }
        return pakegeLengthList;
    }

    public void LuaGetReady()
    {
        m_IsLuaReady = true;
    }

    [NoToLuaAttribute]
    public static string GetResSubDic(string resName)
    {
        string subDic = string.Empty;
        int index;
        //如果没有在线加载分包文件，则读取本地存储的分包文件
        if (m_AssetsSubDic == null)
        {
            if (!File.Exists(SubPackageConfigPath))
            {
                return subDic;
            }
            string subPackageInfo = null;
            using (StreamReader reader = new StreamReader(File.Open(SubPackageConfigPath, FileMode.Open)))
                subPackageInfo = reader.ReadToEnd();
            List<SubPackage> md5FileList = LitJson.JsonMapper.ToObject<SubPackageInfoJson>(subPackageInfo).data.resource_list.md5FileList;
            if (md5FileList == null || md5FileList.Count <= 0)
            {
                return subDic;
            }
            InitAssetsDict();
            for (int i = 0; i < md5FileList.Count; i++)
            {
                string md5FileLocalPath = Path.Combine(m_LocalUnZipPath, md5FileList[i].name);
                if (IsInsideFolder(m_LocalUnZipPath, md5FileLocalPath) && File.Exists(md5FileLocalPath))
                {
                    if (FileUtils.getFileMd5(md5FileLocalPath) == md5FileList[i].md5)
                    {
                        SetAssetsSubDic(md5FileLocalPath);
                        continue;
                    }
                }
            }
        }
        if(m_AssetsSubDic.TryGetValue(resName, out index))
        {
            m_PakageToSubDic.TryGetValue(index, out subDic);
        }
        return subDic;
    }

    /// <summary>
    /// resType 1 (scene) and 2 (prefab) first convert the editor path to the runtime name. An
    /// unknown asset returns 0, the same index as an md5 file whose name has no "_" suffix.
    /// </summary>
    public int GetResPakage(string resName, int resType)
    {
        string modifyResName = resName;
        if (resType == 1) //场景
        {
            modifyResName = BundleConfig.EditorAssetURI2RuntimeAssetName(resName, typeof(UnityEngine.SceneManagement.Scene));
        }
        else if (resType == 2) //Prefab
        {
            modifyResName = BundleConfig.EditorAssetURI2RuntimeAssetName(resName, typeof(GameObject));
        }

        int m_PackageKey = 0;
        if (m_AssetsSubDic.ContainsKey(modifyResName))
        {
            m_PackageKey = m_AssetsSubDic[modifyResName];
        }
        return m_PackageKey;
    }
    /// <summary>
    /// Pushes seven values in a fixed order the Lua function must read in the same order: current
    /// index, current size, downloaded count, unzipped count, total bytes, speed (both int), then
    /// unzip progress as a double.
    /// </summary>
    void SynchroData2Lua()
    {
        if(luaSynchroFun == null && LuaClient.Instance != null && LuaClient.GetMainState() != null)
        {
            luaSynchroFun = LuaClient.GetMainState().GetFunction("playingDownloadLuaMgr.SynchroData", true);
        }
        if(luaSynchroFun != null && m_AllPackageList != null)
        {
            double downloadSpeed;
            int curDownloadSize;
            // After downloads finish the list entry is not read, so the index is never used out of
            // range.
            if (m_IsDownloadFinish)  //下载完成，速度传0
            {
                curDownloadSize = 0;
                downloadSpeed = 0;
            }
            else
            {
                curDownloadSize = (int)m_AllPackageList[m_CurDownloadIndex - 1].downloadSize;
                downloadSpeed = m_CurDownloadSpeed;
            }
            luaSynchroFun.BeginPCall();
            luaSynchroFun.Push(m_CurDownloadIndex);
            luaSynchroFun.Push(curDownloadSize);
            luaSynchroFun.Push(m_AlreadyDownloadCount);
            luaSynchroFun.Push(m_AlreadyUnZipCount);
            luaSynchroFun.Push((int)m_AlreadyDownloadSize);
            luaSynchroFun.Push((int)downloadSpeed);
            luaSynchroFun.Push((double)m_UnZipProgressVaule);
            luaSynchroFun.PCall();
            luaSynchroFun.EndPCall();
        }
    }

    void CheckDownloadFileMD5()
    {
        Debug.Log("PD：CheckDownloadFileMD5");
        foreach (string resName in m_AssetsMd5FileDic.Values)
        {
            if (File.Exists(resName))
            {
                using (StreamReader reader = new StreamReader(resName))
                {
                    while (!reader.EndOfStream)
                    {
                        string[] strAry = reader.ReadLine().Split('|');
                        if (strAry.Length > 1)
                        {
                            string hashName = strAry[0];
                            string md5 = strAry[1];
                            string hashPath = m_LocalUnZipPath + hashName;
                            if (File.Exists(hashPath))
                            {
                                if (FileUtils.getFileMd5(hashPath) != md5)
                                {
                                    Debug.Log("PD：MD5校验时，解压的文件MD5校验不通过：" + hashPath);
                                }
                            }
                            else
                            {
                                Debug.Log("PD：MD5校验时，解压的文件不存在：" + hashPath);
                            }
                        }
                    }
                }
            }
            else
            {
                Debug.Log("PD：MD5校验时，MD5记录文件不存在：" + resName);
            }
        }
        Debug.Log("PD：Finish CheckDownloadFileMD5");
    }


    /// <summary>
    /// Reuses one MessageBox and restarts its scale tween on each call; the second button is added
    /// only when its text is non-empty.
    /// </summary>
    void ShowMessageBox(string title, string content, string firstBtnText, System.Action firstBtnAct, string secondBtnText = null, System.Action secondBtnAct = null)
    {
        List<ButtonEvent> buttonData = new List<ButtonEvent>();
        ButtonEvent firstButton = new ButtonEvent(firstBtnText, firstBtnAct);
        buttonData.Add(firstButton);
        if (!string.IsNullOrEmpty(secondBtnText))
        {
            ButtonEvent secondButton = new ButtonEvent(secondBtnText, secondBtnAct);
            buttonData.Add(secondButton);
        }
        if (m_MessageBox == null)
        {
            m_MessageBox = MessageBox.CreateMessageBox();
        }
        if(m_TweenScale == null)
        {
            m_TweenScale = m_MessageBox.gameObject.GetComponent<TweenScale>();
        }
        m_TweenScale.ResetToBeginning();
        m_TweenScale.PlayForward();
        m_MessageBox.ShowMessageBox(title, content, buttonData);
    }
    /// <summary>
    /// speed is in megabytes, e.g. 2 gives a needSleepSize of 2097152 bytes; it must stay below
    /// 2048 for the int product to fit. Zero or a negative value turns throttling off.
    /// </summary>
    static public void SetUnZipSpeed(int speed)
    {
        if (speed > 0)
        {
            LZ4Helper.isNeedSleep = true;
            LZ4Helper.needSleepSize = 1024 * 1024 * speed;
        }
        else
        {
            LZ4Helper.isNeedSleep = false;
        }
    }
    /// <summary>
    /// Shuts the component down before DestroyImmediate and nulls both fields, so later calls do
    /// nothing and StartDownload returns early.
    /// </summary>
    void DestroyDownloadComponent()
    {

        if (m_DownloadObj != null)
        {
            if (m_DownloadComponent != null)
            {
                m_DownloadComponent.ShutdownDownload();
            }
            DestroyImmediate(m_DownloadObj);
            m_DownloadObj = null;
            m_DownloadComponent = null;
        }
    }

    void DestroyUnZipComponent()
    {
        if (m_UnZipObj != null)
        {
            if (m_UnZipComponent != null)
            {
                m_UnZipComponent.ShutdownUnZip();
            }
            DestroyImmediate(m_UnZipObj);
            m_UnZipObj = null;
            m_UnZipComponent = null;
        }
    }

    /// <summary>
    /// Can run both when all unzipping finishes and again when the object is destroyed.
    /// </summary>
    void RemoveEvent()
    {
        Messenger.RemoveListener<DownloadEventArgs>("MSG_ON_DOWNLOAD_START", OnDownloadStart);
        Messenger.RemoveListener<DownloadEventArgs>("MSG_ON_DOWNLOAD_UPDATE", OnDownloadUpdate);
        Messenger.RemoveListener<DownloadEventArgs>("MSG_ON_DOWNLOAD_SUCCESS", OnDownloadSuccess);
        Messenger.RemoveListener<DownloadEventArgs>("MSG_ON_DOWNLOAD_FAILURE", OnDownloadFailure);

        Messenger.RemoveListener<UnZipEventArgs>("MSG_ON_UNZIP_START", OnUnZipStart);
        Messenger.RemoveListener<UnZipEventArgs>("MSG_ON_UNZIP_UPDATE", OnUnZipUpdate);
        Messenger.RemoveListener<UnZipEventArgs>("MSG_ON_UNZIP_SUCCESS", OnUnZipSuccess);
        Messenger.RemoveListener<UnZipEventArgs>("MSG_ON_UNZIP_FAILURE", OnUnZipFailure);

    }

    protected void OnDestroy()
    {
        ForceDestroy();
    }

    /// <summary>
    /// The force-close flag is set only on the first call, but teardown runs on every call and does
    /// nothing once the components are gone.
    /// </summary>
    public void ForceDestroy()
    {
        if (!destroyFlag)
        {
            destroyFlag = true;
            ForceClose();
        }
        DestroyDownloadComponent();
        DestroyUnZipComponent();

        RemoveEvent();
    }
    public void ForceClose()
    {
        m_forceClose = true;
    }
    public bool GetForceClose()
    {
        return m_forceClose;
    }

    /// <summary>
    /// True once the unzipped count reaches the value from the global config entry.
    /// </summary>
    public bool IsRideDLComplete()
    {
        int RideDLCount = (int)Framework.GameKernel.GetDataCenter().GetResBinData().GetGlobalConfig(140000).GlobalValue;
        if (m_AlreadyUnZipCount >= RideDLCount)
        {
            return true;
        }
        else
        {
            return false;
        }
    }


    [NoToLuaAttribute]
    public string GetPackageLevel()
    {
        HardwareManager hwMgr = Framework.GameKernel.GetHardwareMgr();
        if (hwMgr == null)
        {
            return "Low";
        }
        HardwareLevel hwLv = hwMgr.HwLevel();
        switch (hwLv)
        {
            case HardwareLevel.LOW:
            case HardwareLevel.MidLow:
            case HardwareLevel.FIALED:
                return "Low";
        }
        return "High";
    }
}
