// Stand-in for UnityEngine.WaitForFixedUpdate (Unity engine).
namespace UnityEngine
{
    public sealed class WaitForFixedUpdate : YieldInstruction { }
}
