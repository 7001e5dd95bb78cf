// UI creation helpers of the resource layer that Lua reaches through Best_ResourceSys_ResourceUtilWrap;
// nothing else calls them. Members as the wrap calls them.
using UnityEngine;

namespace Best.ResourceSys
{
    public static class ResourceUtil
    {
        /// <summary>Loads the UI prefab at path through the resource manager and puts a copy under parent.</summary>
        public static GameObject NewNormalUI(string path, Transform parent)
        {
            GameObject prefab;
            ResourceManager.Instance().LoadSync<GameObject>(path, out prefab);
            if (prefab == null) return null;
            return (GameObject)NewNormalUIprefab(prefab, parent);
        }

        /// <summary>Puts a copy of the UI prefab under parent.</summary>
        public static Object NewNormalUIprefab(Object prefab, Transform parent)
        {
            return Object.Instantiate(prefab, parent, false);
        }
    }
}
