// Stand-in for UnityEngine.AudioClip (Unity engine): a sound asset; no audio is played here.
namespace UnityEngine
{
    public class AudioClip : Object
    {
    }
}
