using UnityEngine;

namespace NS_GAMELOGIC
{
    /// <summary>
    /// The app updater's UI: shown once the kernel is up (prefab RootUIPrefab/UpdateUI under the
    /// UI root uiroot_wl); the version check and download run behind it.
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
