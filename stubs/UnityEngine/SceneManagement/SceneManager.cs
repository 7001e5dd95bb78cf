// Stand-in for UnityEngine.SceneManagement.SceneManager (Unity engine). Scenes are not
// shipped: loading one in Single mode destroys the objects not marked DontDestroyOnLoad,
// makes the named scene active and raises sceneLoaded.
using System.Linq;
using UnityEngine.Events;

namespace UnityEngine.SceneManagement
{
    public static class SceneManager
    {
        static Scene s_Active = new Scene { m_Name = "Boot", m_BuildIndex = 0 };

        public static int sceneCount { get { return 1; } }
        public static int sceneCountInBuildSettings { get { return 1; } }
        public static event UnityAction<Scene, LoadSceneMode> sceneLoaded;
        public static event UnityAction<Scene> sceneUnloaded;
        public static event UnityAction<Scene, Scene> activeSceneChanged;

        public static Scene GetActiveScene() { return s_Active; }
        public static Scene GetSceneAt(int index) { return s_Active; }
        public static Scene GetSceneByName(string name) { return s_Active.name == name ? s_Active : default(Scene); }
        public static bool SetActiveScene(Scene scene) { s_Active = scene; return true; }

        /// <summary>
        /// Any index loads, named Scene plus the number with build index 0; Unity takes the scene
        /// from build settings.
        /// </summary>
        public static void LoadScene(int sceneBuildIndex) { LoadScene("Scene" + sceneBuildIndex, LoadSceneMode.Single); }
        public static void LoadScene(string sceneName) { LoadScene(sceneName, LoadSceneMode.Single); }
        /// <summary>
        /// The load runs at once inside the call; Unity finishes it in the next frame.
        /// </summary>
        public static void LoadScene(string sceneName, LoadSceneMode mode)
        {
            Scene old = s_Active;
            var scene = new Scene { m_Name = sceneName, m_BuildIndex = 0 };
            if (mode == LoadSceneMode.Single)
            {
                foreach (GameObject go in GameObject.s_All.Where(g => !g.m_Destroyed && !g.m_IsAsset && g.transform.parent == null && !g.m_DontDestroy).ToList())
                    Object.DestroyImmediate(go);
                sceneUnloaded?.Invoke(old);
                s_Active = scene;
                activeSceneChanged?.Invoke(old, scene);
            }
            sceneLoaded?.Invoke(scene, mode);
        }
        public static AsyncOperation LoadSceneAsync(int sceneBuildIndex) { return LoadSceneAsync("Scene" + sceneBuildIndex, LoadSceneMode.Single); }
        public static AsyncOperation LoadSceneAsync(string sceneName) { return LoadSceneAsync(sceneName, LoadSceneMode.Single); }
        public static AsyncOperation LoadSceneAsync(string sceneName, LoadSceneMode mode)
        {
            var op = new AsyncOperation();
            StandIn.EngineLoop.Post(() => { LoadScene(sceneName, mode); op.Complete(); });
            return op;
        }
        /// <summary>
        /// Nothing is unloaded here.
        /// </summary>
        public static AsyncOperation UnloadSceneAsync(string sceneName) { return new AsyncOperation(true); }
        public static AsyncOperation UnloadSceneAsync(Scene scene) { return new AsyncOperation(true); }
    }
}
