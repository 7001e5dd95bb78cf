// Stand-in for UnityEngine.GUIUtility (Unity engine): here only the system clipboard, kept in
// memory for the run (no desktop clipboard is reached).
namespace UnityEngine
{
    public static class GUIUtility
    {
        public static string systemCopyBuffer { get; set; } = "";
    }
}
