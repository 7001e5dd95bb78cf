// Stand-in for UnityEngine.Input (Unity engine): no input devices; no key is pressed and the
// device lies still.
namespace UnityEngine
{
    public class Input
    {
        public static Vector3 acceleration { get { return Vector3.zero; } }

        public static bool GetKeyDown(KeyCode key) { return false; }
    }
}
