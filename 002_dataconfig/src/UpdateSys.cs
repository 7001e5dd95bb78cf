using UnityEngine;

namespace NS_GAMELOGIC
{
    /// <summary>
    /// The app updater's UI: shown once the kernel is up (prefab RootUIPrefab/UpdateUI under the
    /// UI root uiroot_wl); the version check and download run behind it, and showing it readies the
    /// update record they write.
    /// </summary>
    public class UpdateSys
    {
        private static UpdateSys s_Instance;

        private GameObject m_UpdateUI;

        public static UpdateSys Instance
        {
            get
            {
                if (s_Instance == null)
                {
                    s_Instance = new UpdateSys();
                }
                return s_Instance;
            }
        }

        public void ShowUpdateUI()
        {
            // The update steps behind the UI (patches, unpacked packages) write the update record
            // in persistent/<platform>/; its path is set here, on the main thread.
            AssetUpdateRecord.Instance.InitPathData(Application.persistentDataPath);
            System.IO.Directory.CreateDirectory(Application.persistentDataPath + "/" + Best.BundleConfig.Instance.BundlePlatformStr);
            if (m_UpdateUI == null)
            {
                m_UpdateUI = Object.Instantiate(Resources.Load("RootUIPrefab/UpdateUI")) as GameObject;
                m_UpdateUI.name = "UpdateUI";
                GameObject root = GameObject.Find("uiroot_wl");
                if (root != null)
                {
                    m_UpdateUI.transform.parent = root.transform;
                    m_UpdateUI.transform.localScale = Vector3.one;
                }
            }
            m_UpdateUI.SetActive(true);
        }
    }
}
