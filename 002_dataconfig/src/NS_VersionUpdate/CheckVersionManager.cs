/*
 * Runs the startup version check. Create builds a host object, loads the local version info and a
 * Lua callback, then starts versionReq, which posts game, OS, channel and version to the server
 * and branches on the JSON reply. Only a "-1" status, or IsIosCheckEnv returning true, calls the
 * Lua callback and so lets startup continue. A network error offers a retry that reruns
 * versionReq, and every other outcome shows a message box whose only button quits the app. Message
 * boxes go through showMsg, then showMessageBox, then a one-frame coroutine that reuses a single
 * MessageBox instance.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Net;
using LitJson;
using LuaInterface;
using UnityEngine;
using Best;
using Debugger = LuaInterface.Debugger;

namespace NS_VersionUpdate
{
    /// <summary>
    /// Top-level reply that LitJson fills by matching JSON keys to these public field names; status
    /// picks the branch in versionReq, and message, when non-empty, is shown to the player in the
    /// default branch.
    /// </summary>
    public class VersionUpdateResp
    {
        public int status;
        public string message;
        public VersionUpdateBody data;
    }

    /// <summary>
    /// Payload read when status is 0; versionReq only looks at type, which it compares with "res"
    /// and "bin".
    /// </summary>
    public class VersionUpdateBody
    {
        public string type;
        public List<PatchPackage> res_list;

        public string bin_url;
    }

    /// <summary>
    /// One entry of res_list in the reply body.
    /// </summary>
    public class PatchPackage
    {
        /// <summary>进版号</summary>
        public string ver;

        /// <summary>资源包名称</summary>
        public string res_name;

        /// <summary>
        /// 更新方式 1：全量更新 2:增量更新
        /// </summary>
        public int update_way;

        /// <summary>
        /// 资源大小，单位：字节
        /// </summary>
        public int size;

        /// <summary>
        /// 资源包md5校验码
        /// </summary>
        public string md5;
    }

    public class DownLoadFile
    {
        public string remoteFile;
        public string localFile;
        public long size;
        public long downSize;
        public long totalSize;
        public string md5;
        public bool isDownFinished;
        public Stream fs;
        public HttpWebRequest request;
    }

    public class CheckVersionManager : MonoBehaviour
    {
        /// <summary>
        /// The single MessageBox reused by every prompt; it is created on first show and later
        /// hidden rather than destroyed.
        /// </summary>
        private MessageBox curMsgBox;

        private string httpUrl = "";

        /// <summary>
        /// Only the retry button in versionReq writes this; the first run started from CheckVersion
        /// is not stored here, so the first retry finds it null and just starts a new run.
        /// </summary>
        private Coroutine versionReqCor;

        private VersionInfo verInfo;

        /// <summary>
        /// Lua function looked up by name in Create; every call site sets it to null right after
        /// calling it, so control passes to Lua at most once.
        /// </summary>
        private LuaFunction luaFunctionCallback;

        /// <summary>
        /// Pending showMsgBoxIEtor run; it is stopped before a new one starts, so only the latest
        /// content reaches the box.
        /// </summary>
        private Coroutine msgBoxCor;

        /// <summary>
        /// TweenScale taken from curMsgBox the first time a box is shown, then replayed from its
        /// start on every later show.
        /// </summary>
        private TweenScale msgBoxTS;

        /// <summary>
        /// A fresh GameObject carries no CheckVersionManager, so the component is always added
        /// here. If local version info is missing, no request is sent and the player's only choice
        /// is to quit.
        /// </summary>
        public static void Create(string funcName)
        {
            var go = new GameObject();
            go.name = "CheckVersionManager";
            CheckVersionManager mgr = go.GetComponent<CheckVersionManager>();
            if (mgr == null)
            {
                mgr = go.AddComponent<CheckVersionManager>();
            }

            mgr.luaFunctionCallback = LuaClient.GetMainState().GetFunction(funcName);

            var config = ProjectConfigUtility.GetProjectConfig();
            mgr.httpUrl = config.VersionCheckUrl;
            mgr.verInfo = BundleConfig.GetCurrentVerNo(false);
            if (mgr.verInfo == null)
            {
                mgr.showMsg(LocalizationMgr.Instance().GetLocalizeStrByID(32), () =>
                {
                    mgr.closeMessageBox();
                    Application.Quit();
                }, LocalizationMgr.GetLocalizedStrWithCodeByID(5606));
                return;
            }

            // Round-trips the version through System.Version to normalise it, e.g. "1.02.3"
            // becomes "1.2.3"; a string that System.Version cannot parse throws here.
            Version version = new Version(mgr.verInfo.VersionNum);
            mgr.verInfo.VersionNum = version.ToString();
            // A non-empty SDK channel id replaces the channel from the local version info before
            // it goes into the request.
            if (!string.IsNullOrEmpty(SDKManager.GetSdkInstance().GetChannelId()))
            {
                mgr.verInfo.ChannelNum = SDKManager.GetSdkInstance().GetChannelId();
            }

            // Published globally before the request, so other code sees the normalised version and
            // channel.
            VersionInfoData.CurrentVersionInfo = mgr.verInfo;

            mgr.CheckVersion();
        }

        public void CheckVersion()
        {
            StartCoroutine(versionReq());
        }

        /// <summary>
        /// Waits for three end-of-frame points and then one more frame before building the request.
        /// </summary>
        IEnumerator versionReq()
        {
            for (int i = 0; i < 3; i++)
            {
                yield return new WaitForEndOfFrame();
            }

            yield return null;

            // Each pair is appended through static HttpPostSignUtils calls, and GetPostSignResult
            // then builds the body from them, so it must come after all of them. The timestamp is
            // taken at this moment, so each retry sends a fresh one.
            HttpPostSignUtils.AppendKeyValue("game_id", "21");
            HttpPostSignUtils.AppendKeyValue("os", verInfo.OsType);
            HttpPostSignUtils.AppendKeyValue("channel_id", verInfo.ChannelNum);
            HttpPostSignUtils.AppendKeyValue("request_ver", verInfo.VersionNum);
            HttpPostSignUtils.AppendKeyValue("timestamp", UtilTool.TimeStamp().ToString());
            string reqInfo = HttpPostSignUtils.GetPostSignResult();
            // The URL and body are logged only in non-release builds.
            if (!BuildManifestUtility.GetBuildManifest().IsReleaseVer)
            {
                Debug.Log("CheckVersionManager httpUrl=" + httpUrl);
                Debug.Log("CheckVersionManager reqInfo=" + reqInfo);
            }

            // Passed by ref to RequestSync, which reports failure through it.
            bool isError = true;
            // When IsIosCheckEnv holds, no request is sent: the Lua callback runs at once and the
            // coroutine ends.
            if (IsIosCheckEnv())
            {
                if (luaFunctionCallback != null)
                {
                    Utility_LuaHelper.CallParaLuaFunc(luaFunctionCallback);
                    luaFunctionCallback = null;
                }

                yield break;
            }

            // The URL from Ipv6Utility.FinalUrl is stored back into httpUrl, so a retry starts
            // from the already converted URL.
            httpUrl = Ipv6Utility.FinalUrl(httpUrl);
            string ret = HttpUtil.Instance.RequestSync(httpUrl, reqInfo, ref isError);

            while (ret == null)
            {
                yield return null;
            }

            bool _buildReleaseVer = BuildManifestUtility.GetBuildManifest().IsReleaseVer;
            // On a network error the only button closes the box and, if this component still
            // exists (Unity's overloaded == makes a destroyed component equal null), reruns
            // versionReq from the top, including the frame waits and a new timestamp.
            if (isError)
            {
                showMsg(LocalizationMgr.Instance().GetLocalizeStrByID(32), () =>
                {
                    closeMessageBox();
                    if (this != null)
                    {
                        if (versionReqCor != null)
                        {
                            StopCoroutine(versionReqCor);
                            versionReqCor = StartCoroutine(versionReq());
                        }
                        else
                        {
                            versionReqCor = StartCoroutine(versionReq());
                        }
                    }
                }, LocalizationMgr.GetLocalizedStrWithCodeByID(5607));
            }
            else
            {
                // IsIosCheckEnv is checked again once a reply arrives, with the same result: call
                // Lua and end.
                if (IsIosCheckEnv())
                {
                    if (luaFunctionCallback != null)
                    {
                        Utility_LuaHelper.CallParaLuaFunc(luaFunctionCallback);
                        luaFunctionCallback = null;
                    }

                    yield break;
                }

                // A parse exception and a null result both end in a quit prompt; they are told
                // apart only by the number passed into the same localized message format.
                VersionUpdateResp reqReturn = null;
                try
                {
                    reqReturn = JsonMapper.ToObject<VersionUpdateResp>(ret);
                }
                catch (Exception e)
                {
                    showMsg(LocalizationMgr.Instance().GetLocalizeStrByID(32), () =>
                    {
                        Application.Quit();
                    }, string.Format(LocalizationMgr.GetLocalizedStrWithCodeByID(5608), 10000));
                    yield break;
                }

                if (reqReturn == null)
                {
                    showMsg(LocalizationMgr.Instance().GetLocalizeStrByID(32), () =>
                    {
                        Application.Quit();
                    }, string.Format(LocalizationMgr.GetLocalizedStrWithCodeByID(5608), 20000));

                    yield break;
                }

                // The integer status is matched as a string: "-1" lets startup continue, "0"
                // inspects data, and any other value ends in a quit prompt.
                string statusStr = reqReturn.status.ToString();
                switch (statusStr)
                {
                    case "-1":
                        if (luaFunctionCallback != null)
                        {
                            Utility_LuaHelper.CallParaLuaFunc(luaFunctionCallback);
                            luaFunctionCallback = null;
                        }

                        break;
                    case "0":
                        // With status 0, type "res" shows a quit prompt with its own localized
                        // text, "bin" takes no action, and any other type or missing data shows
                        // the error format filled with the status.
                        var data = reqReturn.data;
                        if (data != null)
                        {
                            if (data.type.Equals("res"))
                            {
                                showMsg(LocalizationMgr.Instance().GetLocalizeStrByID(32),
                                    () => { Application.Quit(); }, LocalizationMgr.Instance().GetLocalizeStrByID(5609));
                            }
                            else if (data.type.Equals("bin"))
                            {
                            }
                            else
                            {
                                showMsg(LocalizationMgr.Instance().GetLocalizeStrByID(32), () =>
                                {
                                    Application.Quit();
                                }, string.Format(LocalizationMgr.GetLocalizedStrWithCodeByID(5608), reqReturn.status));
                            }
                        }
                        else
                        {
                            showMsg(LocalizationMgr.Instance().GetLocalizeStrByID(32), () =>
                            {
                                Application.Quit();
                            }, string.Format(LocalizationMgr.GetLocalizedStrWithCodeByID(5608), reqReturn.status));
                        }

                        break;
                    default:
                        // A non-empty server message is shown as it is; otherwise the status is
                        // put into the localized format.
                        string retrunMsg = null;
                        if (string.IsNullOrEmpty(reqReturn.message))
                        {
                            retrunMsg = string.Format(LocalizationMgr.Instance().GetLocalizeStrByID(5608), reqReturn.status);
                        }
                        else
                        {
                            retrunMsg = reqReturn.message;
                        }

                        showMsg(LocalizationMgr.Instance().GetLocalizeStrByID(32), () =>
                        {
                            Application.Quit();
                        }, retrunMsg);
                        break;
                }
            }
        }

        /// <summary>
        /// Builds one button from the first text and action, and adds a second only when
        /// secondBtnText is non-empty; the title passed on is always empty.
        /// </summary>
        private void showMsg(string firstBtnText, System.Action firstBtnAct, string content, string secondBtnText = null,
            System.Action secondBtnAct = null)
        {
            List<ButtonEvent> btnList = new List<ButtonEvent>();
            ButtonEvent btnEvent1 = new ButtonEvent(firstBtnText, firstBtnAct);
            btnList.Add(btnEvent1);
            if (!string.IsNullOrEmpty(secondBtnText))
            {
                ButtonEvent btnEvent2 = new ButtonEvent(secondBtnText, secondBtnAct);
                btnList.Add(btnEvent2);
            }

            showMessageBox("", content, btnList);
        }

        private void showMessageBox(string title, string content, List<ButtonEvent> btnEventList)
        {
            if (msgBoxCor != null)
            {
                StopCoroutine(msgBoxCor);
            }

            msgBoxCor = StartCoroutine(showMsgBoxIEtor(title, content, btnEventList));
        }

        /// <summary>
        /// Waits one frame, then creates the box on first use or reactivates a hidden one, restarts
        /// its scale tween from the beginning, and fills in title, content and buttons.
        /// </summary>
        private IEnumerator showMsgBoxIEtor(string title, string content, List<ButtonEvent> btnEventList)
        {
            yield return null;
            if (curMsgBox == null)
            {
                curMsgBox = MessageBox.CreateMessageBox();
            }
            else if (!curMsgBox.gameObject.activeSelf)
            {
                curMsgBox.gameObject.SetActive(true);
            }

            if (msgBoxTS == null)
            {
                msgBoxTS = curMsgBox.gameObject.GetComponent<TweenScale>();
            }

            msgBoxTS.ResetToBeginning();
            msgBoxTS.PlayForward();

            curMsgBox.ShowMessageBox(title, content, btnEventList);
        }

        /// <summary>
        /// Stops any pending show and hides the box, keeping it for reuse; the this check uses
        /// Unity's overloaded ==, so nothing is stopped once the component is destroyed.
        /// </summary>
        private void closeMessageBox()
        {
            if (msgBoxCor != null && this != null)
            {
                StopCoroutine(msgBoxCor);
            }

            if (curMsgBox != null)
            {
                if (curMsgBox.gameObject.activeSelf)
                {
                    curMsgBox.gameObject.SetActive(false);
                }
            }
        }

        /// <summary>
        /// Picks one address string by the current localization enum, with a default for all other
        /// values. It returns true only when the SDK's server list JSON is non-empty and contains
        /// that address as a plain substring. Japan maps to an empty string, so there it always
        /// returns false.
        /// </summary>
        public static bool IsIosCheckEnv()
        {
            string servername = "203.0.113.10";
            if (LocalizationMgr.Instance().GetLocalizeEnum() == EnumLocalize.Korea)
            {
                servername = "203.0.113.11";
            }
            else if (LocalizationMgr.Instance().GetLocalizeEnum() == EnumLocalize.China)
            {
                servername = "203.0.113.10";
            }
            else if (LocalizationMgr.Instance().GetLocalizeEnum() == EnumLocalize.China2)
            {
                servername = "203.0.113.10";
            }
            else if (LocalizationMgr.Instance().GetLocalizeEnum() == EnumLocalize.Vietnam)
            {
                servername = "203.0.113.12";
            }
            else if (LocalizationMgr.Instance().GetLocalizeEnum() == EnumLocalize.XinMaTai)
            {
                servername = "203.0.113.13";
            }
            else if (LocalizationMgr.Instance().GetLocalizeEnum() == EnumLocalize.DuanXin)
            {
                servername = "203.0.113.10";
            }
            else if (LocalizationMgr.Instance().GetLocalizeEnum() == EnumLocalize.GongHui)
            {
                servername = "203.0.113.10";
            }
            else if (LocalizationMgr.Instance().GetLocalizeEnum() == EnumLocalize.Russia)
            {
                servername = "203.0.113.14";
            }
            else if (LocalizationMgr.Instance().GetLocalizeEnum() == EnumLocalize.Thailand)
            {
                servername = "203.0.113.15";
            }
            else if (LocalizationMgr.Instance().GetLocalizeEnum() == EnumLocalize.Japan)
            {
                servername = "";
            }
            else
            {
                servername = "203.0.113.10";
            }

            // A null or empty server list gives false.
            string doc = SDKManager.GetSdkInstance().GetServerListJsonCnt();
            if (string.IsNullOrEmpty(doc))
            {
                return false;
            }

            if (!string.IsNullOrEmpty(servername) && doc.Contains(servername))
            {
                Debug.Log("Is check env");
                return true;
            }

            return false;
        }
    }
}
