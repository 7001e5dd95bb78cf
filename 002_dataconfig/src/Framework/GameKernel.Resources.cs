using UnityEngine;

namespace Framework
{
    /// <summary>
    /// The kernel's resource piece: the resource manager, made on first use on its own object that
    /// survives scene loads.
    /// </summary>
    public partial class GameKernel
    {
        private static Best.ResourceSys.ResourceManager s_ResourceMgr;

        public static Best.ResourceSys.ResourceManager ResourceMgr
        {
            get
            {
                if (s_ResourceMgr == null)
                {
                    GameObject go = new GameObject("ResourceManager");
                    Object.DontDestroyOnLoad(go);
                    s_ResourceMgr = go.AddComponent<Best.ResourceSys.ResourceManager>();
                }
                return s_ResourceMgr;
            }
        }
    }
}
