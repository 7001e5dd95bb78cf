// Stand-in for UnityEngine.GUILayout (Unity engine): immediate-mode GUI; nothing is drawn here.
namespace UnityEngine
{
    public class GUILayout
    {
        public static void Label(string text) { }
    }
}
