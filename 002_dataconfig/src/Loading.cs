/*
 * Shows the loading screen: a background picked through Lua by scene id, a tip line and a progress
 * bar. Awake loads the tips for the server's open day and builds the UI. Start moves the panel to
 * z -1000, subscribes to the progress message and shows a random starting value. Reaching 100
 * destroys the UI by its type name 0.1 s later. OnDestroy removes both listeners and unloads the
 * background through the stored resource id.
 */
using Framework;
using LuaInterface;
using NS_VersionUpdate;
using System.Collections.Generic;
using UnityEngine;

public class PreloadResult
{
    public int TotalCount;
    public int Index;            //当前资源是第几个资源
    public float PreloadPercent;
    public string name;                  //资源名字
}

public class Loading : UIComponent<Loading>
{
    string LOAD_UI_PREFABS = "Prefabs/UI/ui_loading";
    static bool loadingSDKInited = false;
    static bool loadingSDKOpen = false;
    /// <summary>
    /// Static, so the last tip index carries over to the next loading screen and the same tip is
    /// not drawn twice in a row.
    /// </summary>
    static int forTipIndex = 0;
    string DEFAULT_BG_NAME = "bg_loading_20";

    int m_openDay;
    List<dataconfig.tips> m_tipsID = new List<dataconfig.tips>() { };
    Vector3 offset = new Vector3(0, 0, -1000);
    int loadProcess;
    float loadProcessNormalize;
    float tempLoadValue;
    //背景图资源
    uint m_resUID;
    GameObject commonGo;
    UILabel tip;
    UITexture bg;
    UISlider common_process;
    private void Awake()
    {
        AlwaysToTop();
        InitData();
        InitLoadUI();
    }

    void Start()
    {
        gameObject.transform.localPosition = offset;
        Messenger.AddListener<int>("MSG_LOADING_PROCESS_CHANGE", OnProcessChange);
        Messenger.AddListener("MSG_HIDE_LEVEL_LOADING_COMPLETE", OnLevelLoadingComplete);

        //收到的进度为0，progress作为随机显示
        int randPreProcess = Random.Range(4, 15);

        OnProcessChange(randPreProcess);
    }

    void OnDestroy()
    {
        Messenger.RemoveListener<int>("MSG_LOADING_PROCESS_CHANGE", OnProcessChange);
        Messenger.RemoveListener("MSG_HIDE_LEVEL_LOADING_COMPLETE", OnLevelLoadingComplete);
        bg = null;
        tip = null;
        commonGo = null;
        common_process = null;
        GameKernel.ResourceMgr.Unload(ref m_resUID);
    }

    void InitData()
    {
        // m_openDay starts at 0, so the first call with a data center always reloads the tips. The
        // list is cached again only when it is empty.
        if (GameKernel.GetDataCenter() != null)
        {
            if (m_openDay != GameKernel.GetDataCenter().Open_day)
            {
                m_openDay = GameKernel.GetDataCenter().Open_day;
                m_tipsID.Clear();
            }
            if (m_tipsID.Count == 0)
                m_tipsID = GameKernel.GetDataCenter().GetResBinData().GetTipsByOpenDay(m_openDay);
        }
    }
   public void InitLoadUI()
    {
        //UI root
        commonGo = gameObject.transform.Find("common").gameObject;
        bg = gameObject.transform.Find("common/bg").gameObject.GetComponent<UITexture>();
        tip = gameObject.transform.Find("common/tip/tip").gameObject.GetComponent<UILabel>();
        common_process = gameObject.transform.Find("common/process_bar").gameObject.GetComponent<UISlider>();
        common_process.value = 0;
        commonGo.SetActive(true);
        SetLoadingBG();
        SetLoadingTipText();
        if (CheckVersionManager.IsIosCheckEnv())
        {
            if (LocalizationMgr.Instance().GetLocalizeEnum()== EnumLocalize.Vietnam || 
                LocalizationMgr.Instance().GetLocalizeEnum() == EnumLocalize.XinMaTai)
            {
                tip.gameObject.SetActive(false);
                common_process.gameObject.SetActive(false);
            }
        }

    }

    void SetLoadingBG()
    {
        if (bg != null && bg != null)
        {
            string texName = DEFAULT_BG_NAME;
            uint mapId = SceneMgr.Instance.SceneConfig.id;
            Texture2D texture = null;
            try
            {
                // Lua maps the scene id to a texture name. A missing function or any exception
                // falls back to DEFAULT_BG_NAME.
                LuaFunction func = LuaClient.GetMainState().GetFunction("loading.GetLoadingBgNameForCS");
                if (func != null)
                {
                    func.BeginPCall();
                    func.Push(mapId);
                    func.PCall();
                    texName = func.CheckString();
                    func.EndPCall();
                }
                else
                {
                    texName = DEFAULT_BG_NAME;
                }
            }
            catch
            {
                texName = DEFAULT_BG_NAME;
            }
            string LOAD_UI_TEXTURE_PATH = "UITextures/loading/" + texName;

            m_resUID = GameKernel.ResourceMgr.LoadSync<Texture2D>(LOAD_UI_TEXTURE_PATH, out texture);
            // When the chosen name has no texture, the default is loaded instead, and its id
            // replaces m_resUID.
            if (texture != null)
            {
                bg.mainTexture = texture;
                bg.MarkAsChanged();
            }
            else
            {
                texName = DEFAULT_BG_NAME;
                string LOAD_UI_TEXTURE_PATH2 = "UITextures/loading/" + texName;

                m_resUID = GameKernel.ResourceMgr.LoadSync<Texture2D>(LOAD_UI_TEXTURE_PATH2, out texture);
                bg.mainTexture = texture;
                bg.MarkAsChanged();
            }
        }
    }

    void SetLoadingTipText()
    {
        if (GameKernel.GetDataCenter() == null)
        {
            if (tip != null)
            {
                tip.text = "";
            }
            return;
        }
        // The stored flag makes localized string 18090 appear only on the very first loading
        // screen. Later screens draw from the tip list.
        if (Util.GetInt("FIRST_ENTER_GAME_FOR_LOADING") != 1)
        {

            tip.text = LocalizationMgr.Instance().GetLocalizeStrByID(18090);//第一个tip比较重要
            Util.SetInt("FIRST_ENTER_GAME_FOR_LOADING", 1);
        }
        else
        {
            if (m_tipsID.Count > 0)
            {

                int index = 0;
                // With more than one tip the draw is taken from 1 to Count - 1, so entry 0 is
                // never shown. With three tips and a previous index of 1, a draw of 1 is rejected
                // and 2 is kept. With two tips the result is always 1, because the repeat check
                // needs more than two.
                if (m_tipsID.Count > 1)
                {
                    while (index == 0)
                    {
                        index = Random.Range(1, m_tipsID.Count);
                        if (index == Loading.forTipIndex && m_tipsID.Count > 2)
                            index = 0;
                    }
                }
                else
                {
                    index = Random.Range(0, m_tipsID.Count);
                }
                Loading.forTipIndex = index;
                if (tip != null)
                {

                    if (LocalizationMgr.Instance().GetLocalizeEnum() == EnumLocalize.Vietnam && CheckVersionManager.IsIosCheckEnv())
                    {
                        transform.Find("common/tip/tip/tween").gameObject.gameObject.SetActive(false);
                        tip.text = m_tipsID[index].tip;
                    }
                    else
                    {
                        // The login scene shows localized string 5908 instead of a random tip.
                        if (SceneMgr.Instance.CurrentScene == "se_else_login")
                        {
                            tip.text = LocalizationMgr.Instance().GetLocalizeStrByID(5908);
                            if (AssetUpdateManager.IsIosCheckEnv() && SDKManager.GetSdkInstance().GetSdkType() > 0)
                            {
                                tip.gameObject.SetActive(false);
                                common_process.gameObject.SetActive(false);
                            }
                        }
                        else
                            tip.text = m_tipsID[index].tip;
                    }

                }
            }
            else
            {
                // An empty tip list hides the label instead of leaving old text.
                tip.gameObject.SetActive(false);
            }
        }
    }

    void OnLevelLoadingComplete()//展示过程？
    {
    }

    void OnProcessChange(int progress)
    {
        // A progress of 0 is raised to 1, so the bar never shows as empty after an update.
        if (progress == 0)
        {
            progress = 1;
        }
        loadProcess = progress;

        loadProcessNormalize = (0.01f * loadProcess);

        if (common_process != null)
        {
            common_process.value = 0.01f * loadProcess;
        }

        // 100 or more starts the delayed teardown. Repeated messages at 100 each schedule another
        // DestroyLoading.
        if (progress >= 100)
        {
            Invoke("DestroyLoading", 0.1f);
        }
    }

    void DestroyLoading()
    {
        UISys.Instance.DestroyUIByName(typeof(Loading).ToString());
    }
}
