// Stand-in for UnityEngine.AudioClip (Unity engine): a sound asset; no audio is played here.
namespace UnityEngine
{
    public class AudioClip : Object
    {
        /// <summary>Length in seconds; a placeholder clip has none unless set.</summary>
        public float length { get; set; }
    }
}
