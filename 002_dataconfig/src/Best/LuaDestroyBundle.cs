// Best.LuaDestroyBundle: put on an instantiated resource; carries the load uid (resUID) and hands it
// back to the resource manager when the object is destroyed.
using UnityEngine;

namespace Best
{
    public class LuaDestroyBundle : MonoBehaviour
    {
        public uint resUID;

        protected void OnDestroy()
        {
            if (resUID > 0)
                Framework.GameKernel.ResourceMgr.Unload(ref resUID);
        }
    }
}
