/*
 * Shows a CG overlay with a video and a background while assets are being updated. CreateCG first
 * calls Init, which replaces the default progress tables with global config values when they exist
 * and registers two message listeners. It then loads and instantiates the overlay prefab, sizes
 * its video and background textures to a fixed 2:1 shape, parents the overlay under the update
 * screen's root, and keeps the media player and download-size label in static fields. DestroyCG
 * removes the listeners, destroys the overlay, unloads the background resource and clears every
 * reference, so CreateCG must run before it.
 */
using System;
using System.IO;
using Framework;
using UnityEngine;
using UnityEngine.Networking;
using RenderHeads.Media.AVProVideo;

using Best;

namespace NS_VersionUpdate
{
    public class AssetUpdateCG
    {
        const string CG_AB_PATH = "Prefabs/UI/CG/CGForUpdateBg";
        const string CG_BG_PATH = "UITextures/loading/bg_loading_27";

        /// <summary>
        /// 2048 by 1024 gives the 2:1 ratio that GetVideoSize keeps for every output size.
        /// </summary>
        const float m_bkg_original_w = 2048;
        const float m_bkg_original_H = 1024;
        

        static GameObject m_CGForUpdateGo = null;
        static GameObject m_VerUpdateGo = null;

        static MediaPlayer m_MediaPlayer = null;
        static UILabel m_DownSizeLab = null;

        static UITexture m_bgTexture = null;
        /// <summary>
        /// A value of 0 means no background resource is held, and DestroyCG then skips the unload.
        /// </summary>
        static uint m_BgResUID = 0;

        /// <summary>
        /// These are default tables; Init swaps in the global config arrays when they are valid and
        /// non-empty, and the array lengths then follow the config.
        /// </summary>
        private static uint[] percents = new uint[]{70,80,95,99};
        private static uint[] times = new uint[]{10,10,6,1};
        private static int[] tips_id = new int[]{19736, 19737, 19738, 19739};
        private static int count = 0;
        static bool loadingInit = false;
        static void Init()
        {
            var globalConfigPercent = NS_DataCenter.ResBinData.Instance.GetGlobalConfig(1604308);
            if (!globalConfigPercent.Invalid())
            {
                if (globalConfigPercent.GlobalArry.Count > 0)
                {
                    percents = globalConfigPercent.GlobalArry.ToArray();
                }
            }
            
            var globalConfigTimes = NS_DataCenter.ResBinData.Instance.GetGlobalConfig(1604309);
            if (!globalConfigTimes.Invalid())
            {
                if (globalConfigTimes.GlobalArry.Count > 0)
                {
                    times = globalConfigTimes.GlobalArry.ToArray();
                }
            }

            // Both listeners are added again on each CreateCG call and are removed in DestroyCG.
            Messenger.AddListener("MSG_START_GAME_PROCESS", OnStartGameProcess);
            Messenger.AddListener("MSG_ASSET_UPDATE_FINISH", OnAssetUpdateFinish);
        }

        public static void CreateCG(GameObject verUpdateGo)
        {
            Init();
            m_VerUpdateGo = verUpdateGo;

            // The update screen's own background is hidden so the CG overlay takes its place.
            m_VerUpdateGo.transform.Find("background").gameObject.SetActive(false);

            // prefab
            GameObject CGForUpdateGo = null;
            var uid = GameKernel.ResourceMgr.LoadSync<GameObject>(CG_AB_PATH, out CGForUpdateGo);
            m_CGForUpdateGo = GameObject.Instantiate(CGForUpdateGo);

            // The load uid is stored on the instance through LuaDestroyBundle, so the bundle
            // reference travels with the instantiated overlay.
            m_CGForUpdateGo.AddComponent<LuaDestroyBundle>().resUID = uid;

            // size
            var vSize = GetVideoSize();
            UITexture m_MediaUITexture = m_CGForUpdateGo.transform.Find("CGTexture").GetComponent<UITexture>();
            m_bgTexture = m_CGForUpdateGo.transform.Find("Texture").GetComponent<UITexture>();
            m_MediaUITexture.width = vSize.Item1;
            m_MediaUITexture.height = vSize.Item2;

            m_bgTexture.width = vSize.Item1;
            m_bgTexture.height = vSize.Item2;

            var root = m_VerUpdateGo.transform.Find("root");
            m_CGForUpdateGo.transform.parent = root.transform;
            // Setting transform.parent keeps the world scale, so the local scale is reset to one
            // to match the UI root's scaling.
            m_CGForUpdateGo.transform.localScale = Vector3.one;
			
            m_MediaPlayer = m_CGForUpdateGo.transform.Find("CGTexture/MediaPlayer").GetComponent<MediaPlayer>();

            m_DownSizeLab = m_VerUpdateGo.transform.Find("root/update/lab_downloadSize").GetComponent<UILabel>();
        }

        public static void DestroyCG()
        {
            Messenger.RemoveListener("MSG_START_GAME_PROCESS", OnStartGameProcess);
            Messenger.RemoveListener("MSG_ASSET_UPDATE_FINISH", OnAssetUpdateFinish);

            if (m_CGForUpdateGo != null)
            {
                // The overlay is detached before it is destroyed, so the hierarchy of the update
                // screen no longer holds it.
                m_CGForUpdateGo.transform.parent = null;
                GameObject.DestroyImmediate(m_CGForUpdateGo);
            }

            if (m_BgResUID != 0)
            {
                GameKernel.ResourceMgr.Unload(ref m_BgResUID);
            }

            m_CGForUpdateGo = null;
            m_VerUpdateGo = null;
            m_MediaPlayer = null;
            m_DownSizeLab = null;
            m_bgTexture = null;
        }

        /// <summary>
        /// This returns a 2:1 size that covers the visible canvas. For a 1280x720 canvas on a
        /// 2400x1080 screen, the visible area is 1600x720, the width ratio 1.28 is below the height
        /// ratio 1.42, and the result is 1600x800.
        /// </summary>
        static Tuple<int, int> GetVideoSize()
        {
            var mParentUIRoot = UISys.Instance.transform.parent.gameObject.GetComponent<UIRoot>();

            float cgHeight = 0;
            float cgWidth = 0;
            // 屏幕长宽比
            float wantRatio = UnityEngine.Screen.width * 1.0f / UnityEngine.Screen.height;
            // 画布长宽比
            float canvasRatio = mParentUIRoot.manualWidth * 1.0f / mParentUIRoot.manualHeight;

            float default_ratio = m_bkg_original_w / m_bkg_original_H;

            // One canvas side keeps its manual size and the other is stretched to match the
            // screen's aspect, which gives the visible area in UI units.
            if (canvasRatio > wantRatio)
            {
                cgHeight = UnityEngine.Screen.height * mParentUIRoot.manualWidth * 1.0f / UnityEngine.Screen.width;
                cgWidth = mParentUIRoot.manualWidth;
            }
            else
            {
                cgWidth = UnityEngine.Screen.width * mParentUIRoot.manualHeight * 1.0f / UnityEngine.Screen.height;
                cgHeight = mParentUIRoot.manualHeight;
            }

            float outWidth = cgWidth;
            float outHeight = cgHeight;
            float fRatio_width = m_bkg_original_w / cgWidth;
            float fRatio_height = m_bkg_original_H / cgHeight;

            // The smaller ratio marks the side that needs less scaling. That side is kept and the
            // other is derived from 2:1, so the image covers both dimensions and may overflow one
            // of them.
            if (fRatio_width < fRatio_height)
            {
                outHeight = outWidth * 1.0f / default_ratio;
            }
            else
            {
                outWidth = outHeight * default_ratio;
            }

            // The int casts cut off fractions, so sizes round down.
            return Tuple.Create((int)outWidth, (int)outHeight);
        }

        static void OnStartGameProcess()
        {
        }

        static void OnAssetUpdateFinish()
        {
        }
    }
}
