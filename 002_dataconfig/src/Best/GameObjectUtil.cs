// GameObject helpers of the resource layer that Lua reaches through Best_GameObjectUtilWrap; the first
// commit holds only the wrap. Members as the wrap calls them.
using UnityEngine;

namespace Best
{
    public static class GameObjectUtil
    {
        /// <summary>Gives the object a Rigidbody unless it has one.</summary>
        public static void AddRigidBody(GameObject go)
        {
            if (go.GetComponent<Rigidbody>() == null)
                go.AddComponent<Rigidbody>();
        }

        /// <summary>A new copy of the object.</summary>
        public static Object NewObject(Object original)
        {
            return Object.Instantiate(original);
        }
    }
}
