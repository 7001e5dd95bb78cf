// Stand-in for UnityEngine.AudioListener (Unity engine): the ears of the scene; keeps the
// global volume and pause state.
namespace UnityEngine
{
    public class AudioListener : Behaviour
    {
        public static float volume { get; set; } = 1f;
        public static bool pause { get; set; }
    }
}
