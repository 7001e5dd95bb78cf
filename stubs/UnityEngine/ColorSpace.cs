// Stand-in for UnityEngine.ColorSpace (Unity engine).
namespace UnityEngine
{
    public enum ColorSpace { Uninitialized = -1, Gamma = 0, Linear = 1 }
}
