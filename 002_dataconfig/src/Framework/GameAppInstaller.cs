/*
 * Starts the game once per process. Awake sets up the resident object, UI root, logger and
 * console, then starts StartInit, which cleans up downloaded bundles and asks the SDK to
 * initialize. OnInitSDKResult and then OnInitHost move startup forward through SDK callbacks. If
 * either step fails, a message box offers a retry that repeats only the failed call. When the host
 * step succeeds, the init coroutine may show the SDK mask, sets the static initialized flag,
 * starts third-party SDKs, the game kernel and the update UI, and then destroys this installer.
 * The static fields live on after that.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Threading;
using System.Globalization;

using UnityEngine;
using Best;
using NS_GAMELOGIC;

namespace Framework
{
    public class GameAppInstaller : MonoBehaviour
    {
        /// <summary>
        /// Static, so it survives scene loads and installer destruction. It is set only in init,
        /// and Awake checks it to throw away any later installer instance.
        /// </summary>
        private static bool m_bInitialized = false;
        //这个变量只能在GameEntry中创建，不能在其它地方创建Camera，影响其涂鸦，主城等特效
        public static GameObject m_UIRoot = null;
        /// <summary>
        /// Backing field for GetUIRoot. CreateUIRoot always sets it and m_UIRoot to the same
        /// object.
        /// </summary>
        static GameObject uiroot = null;

        [SerializeField]
        private int TestLevelID;
        public static string channel = null;
        public static string version = null;
        public static string user = null;
        public static long delay = 0;
        /// <summary>
        /// These defaults hold only until Awake overwrites both with the real Screen size.
        /// </summary>
        public static int originalScreenHeight = 1080;
        public static int originalScreenWidth = 1920;
                                                       
        void Awake()
        {
            // A duplicate installer removes its whole GameObject and skips every setup step below.
            if (m_bInitialized)
            {
                Destroy(this.gameObject);
                return;
            }
            SceneJumpProfile.Instance.DebugTime("GameAppInstaller Awake");
            originalScreenHeight = Screen.height;
            originalScreenWidth = Screen.width;

            // Fixing the culture makes number and date formatting and parsing on this thread the
            // same on every device. For example, "1.5" parses the same way regardless of the
            // device locale.
            System.Threading.Thread.CurrentThread.CurrentCulture = new CultureInfo("en-US");

            //保证及时程序切换到后台,如果静默下载还在继续,确保能正常切换到前台
            GameObject obj = new GameObject("Resident");
            // DontDestroyOnLoad keeps this object across scene loads, while the installer itself
            // is destroyed at the end of init.
            obj.AddComponent<ResidentCom>();
            DontDestroyOnLoad(obj);
            
            InitStandardLogger();

            // This must run before init, because InitSDKMask parents the mask under m_UIRoot.
            CreateUIRoot();

            //必须尽一切可能快打开Log支持,保证能记录到当前生命周期的足够的信息
            //Log上传没有依赖，可以最早支持
            Logger myLog = new Logger();
            myLog.Start();

            //控制台控制器
            ConsoleMgr consoleMgr = new ConsoleMgr();
            myLog.cmd = consoleMgr;
 
            string strtag = BuildManifestUtility.GetBuildManifest().SDKTag;

            SceneJumpProfile.Instance.DebugTime("GameAppInstaller StartCoroutine(StartInit)");
            StartCoroutine(StartInit());
        }
        
        IEnumerator StartInit()
        {
            // Yields once so the body below runs after Awake has returned, not inside it.
            yield return new WaitForSeconds(0);
            try
            {
                bool bInvalid;
                // The result is an overwrite install when the version is not recorded and bInvalid
                // is set. In that case the persisted bundles are deleted. In every other case only
                // the backup bundle directory is removed.
                bool b = BundleConfig.CheckAppVerHasInstalled(out bInvalid);
                if (!b && bInvalid)
                {
                    ReleaseLogger.Log("GameAppInstall", enumLogLevel.Info, "TalreDex", "覆盖安装，准备删除本地已下载文件");
                    BundleConfig.DeleteBundlesPathForPersist();
                }
                else
                {
                    BundleConfig.DeleteBackupBundleDircectory();
                }
            }
            catch (System.Exception e)
            {
                // The exception is only logged, so startup still goes on to the SDK initialization
                // below.
                ReleaseLogger.Log("GameAppInstall", enumLogLevel.Info, "TalreDex", string.Format("CheckAppVerHasInstalled exception {0}", e));
            }
            HideAndroidButtons.Init();
            Localization.language = "Chinese";
            CVarTable.Start();

            SceneJumpProfile.Instance.DebugTime("GameAppInstaller SDKManager.InitEnv");
            SDKManager.InitEnv();
            // Init reports back asynchronously, and startup continues in OnInitSDKResult.
            SDKManager.GetSdkInstance().Init(OnInitSDKResult);
        }

        public void Cache()
        {
            float fStart = Time.realtimeSinceStartup;
            // Fills the behavior tree object pools ahead of time, so that later requests can reuse
            // the stored instances.
            BehaviorDesigner.Runtime.ObjectPool<List<int>>.PreAlloc(1550);

            BehaviorDesigner.Runtime.ObjectPool<Stack<int>>.PreAlloc(37);
            BehaviorDesigner.Runtime.ObjectPool<Dictionary<string, BehaviorDesigner.Runtime.BehaviorManager.TaskAddData.OverrideFieldValue>>.PreAlloc(16);
            BehaviorDesigner.Runtime.ObjectPool<BehaviorDesigner.Runtime.BehaviorManager.BehaviorTree.ConditionalReevaluate>.PreAlloc(11);
            BehaviorDesigner.Runtime.ObjectPool<BehaviorDesigner.Runtime.BehaviorManager.BehaviorTree>.PreAlloc(6);

            BehaviorCacheMgr.PreAlloc(20);

            // Goes over every list in the pool's stack, including any that were pooled before this
            // PreAlloc. Capacity cannot be set below Count, so this expects the pooled lists to be
            // empty.
            foreach (List<int> lis in BehaviorDesigner.Runtime.ObjectPool<List<int>>.stack)
            {
                lis.Capacity = 4;
            }
        }

        IEnumerator init()
        {
            // Only the Vietnam localization checks the SDK server list. Both an empty list and a
            // list without the expected address show the mask and wait half a second. Startup then
            // continues either way.
            if(LocalizationMgr.Instance().GetLocalizeEnum() == EnumLocalize.Vietnam)
            {
                string strIP = "203.0.113.66";
                string strSdkServer = SDKManager.GetSdkInstance().GetServerListJsonCnt();
                if (string.IsNullOrEmpty(strSdkServer))
                {
                    // 如果返回空，说明没有换绑， 引导换绑
                    InitSDKMask();
                    yield return new WaitForSeconds(0.5f);
                }
                else if (!strSdkServer.Contains(strIP))
                {
                    // 如果包含该IP， 说明已换绑， 如果该IP不为空，但未换绑，引导换绑
                    InitSDKMask();
                    yield return new WaitForSeconds(0.5f);
                }
            }

            // Set only after the mask check. From here on, any new installer's Awake destroys
            // itself.
            m_bInitialized = true;

            SceneJumpProfile.Instance.DebugTime("GameAppInstaller InitThirdSDK前");
            SDKManager.InitThirdSDK();
            SceneJumpProfile.Instance.DebugTime("GameAppInstaller InitThirdSDK后");


            //逻辑世界的主要逻辑，主要是场景加载，Update等驱动
            GameKernel.CreateForVisionUpdate();

            SceneJumpProfile.Instance.DebugTime("GameAppInstaller InitThirdSDK前");
            //应用升级的UI
            UpdateSys.Instance.ShowUpdateUI();
            SceneJumpProfile.Instance.DebugTime("GameAppInstaller InitThirdSDK后");

            // The mask is removed only after the update UI has been requested. It stays null when
            // the mask prefab failed to load.
            if (m_sdkMaskGo != null)
            {
                Destroy(m_sdkMaskGo);
            }

            //卸载掉开机画面以及游戏载入模块
            yield return null;

            // Lua debug logging follows the build manifest flag.
            LuaInterface.Debugger.useLog = BuildManifestUtility.GetBuildManifest().HasDebugLogOutput;
            InitGameStaticClass();

            // Ends the installer's life. The UI root, the resident object and the statics remain.
            Destroy(this.gameObject);
        }

        private void InitGameStaticClass()
        {
            // Reading Instance here makes any creation work it does happen during startup rather
            // than at first use.
            var builder = AttributeCalcSys.CalcComponetBuilder.Instance;
        }
        
        public static GameObject GetUIRoot()
        {
            // Null until CreateUIRoot has run.
            return uiroot;
        }

        public static void CreateUIRoot()
        {
            // An existing uiroot_wl in the scene is reused. Otherwise the prefab is loaded from
            // Resources, which takes paths without an extension: "RootUIPrefab/uiroot_wl.prefab"
            // minus ".prefab" gives "RootUIPrefab/uiroot_wl".
            uiroot = GameObject.Find("uiroot_wl");
            if (uiroot == null)
            {
                uiroot = UnityEngine.Object.Instantiate(Resources.Load("RootUIPrefab/uiroot_wl.prefab".Replace(System.IO.Path.GetExtension("RootUIPrefab/uiroot_wl.prefab"), ""))) as GameObject;
            }
            // Instantiate adds a "(Clone)" suffix, so renaming keeps later Find("uiroot_wl") calls
            // working.
            uiroot.name = "uiroot_wl";
            UnityEngine.Object.DontDestroyOnLoad(uiroot);
            m_UIRoot = uiroot;
        }
        
        private void OnInitSDKResult(bool ret, string errDsc)
        {
            SceneJumpProfile.Instance.DebugTime("GameAppInstaller OnInitSDKResult");
            if (ret)
            {
                // Records events "1" to "4", each with "3" and "true", before the host step
                // starts.
                OperationJournalMgr.GameEventInfoSDK("1", "3", "true");
                OperationJournalMgr.GameEventInfoSDK("2", "3", "true");
                OperationJournalMgr.GameEventInfoSDK("3", "3", "true");
                OperationJournalMgr.GameEventInfoSDK("4", "3", "true");


                // InitHost is asynchronous and continues in OnInitHost. InitNotice and
                // RefreshResolution run right away, without waiting for it.
                SDKManager.GetSdkInstance().InitHost(OnInitHost);

                SceneJumpProfile.Instance.DebugTime("GameAppInstaller InitNotice 前");
                SDKManager.GetSdkInstance().InitNotice();
                SceneJumpProfile.Instance.DebugTime("GameAppInstaller InitNotice 后");
                QualitySettingMgr.RefreshResolution();
            }
            else
            {
                //联运初始化失败
                ReleaseLogger.Log(enumLogModule.SDK, enumLogLevel.Error, "Admin", "初始化SDK失败");
                //执行网关方法
                if (mMsgBox == null)
                {
                    // Created lazily. The same box is reused by both failure paths and by every
                    // retry.
                    mMsgBox = MessageBox.CreateMessageBox();
                }
                mMsgBox.gameObject.SetActive(true);

                ButtonEvent btnEvent = new ButtonEvent();
                string btnText = "重试";
                btnText = LocalizationMgr.GetLocalizeStr(603);
                btnEvent.btnText = btnText;
                // Retry hides the box and calls Init again with this same callback. Each new
                // failure reopens the box, so the loop lasts until the SDK succeeds.
                btnEvent.btnEvent = delegate ()
                {
                    mMsgBox.gameObject.SetActive(false);
                    SDKManager.GetSdkInstance().Init(OnInitSDKResult);
                };
                List<ButtonEvent> btnEventList = new List<ButtonEvent>();
                btnEventList.Add(btnEvent);
                string title = "提示";
                title = LocalizationMgr.GetLocalizeStr(60);
                mMsgBox.ShowMessageBox(title, errDsc, btnEventList);
            }
        }

        /// <summary>
        /// Only success starts the init coroutine on this component. A failure offers a retry of
        /// InitHost alone, because SDK Init has already succeeded.
        /// </summary>
        void OnInitHost(bool result, string errDes)
        {
            SceneJumpProfile.Instance.DebugTime("GameAppInstaller OnInitHost");
            if (result)
            {
                SceneJumpProfile.Instance.DebugTime("GameAppInstaller GameEventInfoSDK 5 3 前");
                OperationJournalMgr.GameEventInfoSDK("5", "3", "true");
                SceneJumpProfile.Instance.DebugTime("GameAppInstaller GameEventInfoSDK 5 3 后");
                StartCoroutine(init());
            }
            else
            {
                //联运初始化失败
                ReleaseLogger.Log(enumLogModule.SDK, enumLogLevel.Error, "Admin", "初始化SDK网关失败");
                //执行网关方法
                if (mMsgBox == null)
                {
                    mMsgBox = MessageBox.CreateMessageBox();
                }
                mMsgBox.gameObject.SetActive(true);

                ButtonEvent btnEvent = new ButtonEvent();
                string btnText = "重试";
                btnText = LocalizationMgr.GetLocalizeStr(603);
                btnEvent.btnText = btnText;
                btnEvent.btnEvent = delegate ()
                {
                    mMsgBox.gameObject.SetActive(false);
                    SDKManager.GetSdkInstance().InitHost(OnInitHost);
                };
                List<ButtonEvent> btnEventList = new List<ButtonEvent>();
                btnEventList.Add(btnEvent);
                string title = "提示";
                title = LocalizationMgr.GetLocalizeStr(60);
                mMsgBox.ShowMessageBox(title, errDes, btnEventList);
            }

        }

        //出遇到SDK网关不会返回需要绑IP的地址的情况。 绕过SDK网关，直接弹出绑定脱壳提示
        private void InitSDKMask()
        {
            // If the prefab is missing, no mask is shown, and init still waits its half second and
            // continues.
            UnityEngine.Object prefab = Resources.Load("RootUIPrefab/sdkmask");
            if (prefab != null)
            {
                m_sdkMaskGo = UnityEngine.Object.Instantiate(prefab) as GameObject;
                // Setting parent keeps the world scale, so localScale is reset to one to match the
                // UI root. This needs CreateUIRoot to have run, which Awake does.
                m_sdkMaskGo.transform.parent = m_UIRoot.transform;
                m_sdkMaskGo.transform.localScale = Vector3.one;
            }
        }

        public void SetTestLevelID(int testLevelID)
        {
            this.TestLevelID = testLevelID;
        }

        private MessageBox mMsgBox;

        /// <summary>
        /// Kept so init can destroy the mask once the update UI is up.
        /// </summary>
        private GameObject m_sdkMaskGo;

        private void InitStandardLogger()
        {
        }
    }
}
