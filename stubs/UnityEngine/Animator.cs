// Stand-in for UnityEngine.Animator (Unity engine): plays animation states; keeps the parameters and state the code sets.
namespace UnityEngine
{
    public class Animator : Behaviour
    {
    }
}
