// Stand-in for UnityEngine.RuntimeAnimatorController (Unity engine): an animator's state machine
// asset; a named placeholder.
namespace UnityEngine
{
    public class RuntimeAnimatorController : Object
    {
    }
}
