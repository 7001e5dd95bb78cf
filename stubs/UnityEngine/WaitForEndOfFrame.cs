// Stand-in for UnityEngine.WaitForEndOfFrame (Unity engine).
namespace UnityEngine
{
    public sealed class WaitForEndOfFrame : YieldInstruction { }
}
