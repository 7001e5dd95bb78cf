// Stand-in for UnityEngine.SceneManagement.LoadSceneMode (Unity engine).
namespace UnityEngine.SceneManagement
{
    public enum LoadSceneMode { Single = 0, Additive = 1 }
}
