// Stand-in for UnityEngine.SceneManagement.Scene (Unity engine): a named scene.
namespace UnityEngine.SceneManagement
{
    public struct Scene
    {
        internal string m_Name;
        internal int m_BuildIndex;
        public string name { get { return m_Name; } }
        /// <summary>
        /// Unity gives the asset path, not the name.
        /// </summary>
        public string path { get { return m_Name; } }
        public int buildIndex { get { return m_BuildIndex; } }
        public bool isLoaded { get { return m_Name != null; } }
        public bool IsValid() { return m_Name != null; }
        public GameObject[] GetRootGameObjects()
        {
            // Gives roots of all scenes, unlike Unity.
            return System.Linq.Enumerable.ToArray(System.Linq.Enumerable.Where(GameObject.s_All, g => !g.m_Destroyed && !g.m_IsAsset && g.transform.parent == null));
        }
        public static bool operator ==(Scene a, Scene b) { return a.m_Name == b.m_Name; }
        public static bool operator !=(Scene a, Scene b) { return a.m_Name != b.m_Name; }
        public override bool Equals(object o) { return o is Scene s && s == this; }
        public override int GetHashCode() { return m_Name == null ? 0 : m_Name.GetHashCode(); }
    }
}
