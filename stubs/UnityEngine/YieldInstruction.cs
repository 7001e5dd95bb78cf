// Stand-in for UnityEngine.YieldInstruction (Unity engine).
namespace UnityEngine
{
    public class YieldInstruction { }
}
