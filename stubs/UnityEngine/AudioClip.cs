// Stand-in for UnityEngine.AudioClip (Unity engine): a sound asset; no audio is played here.
namespace UnityEngine
{
    public class AudioClip : Object
    {
        /// <summary>Asked to fill data with samples of a streamed clip.</summary>
        public delegate void PCMReaderCallback(float[] data);
        /// <summary>Told the new read position of a streamed clip.</summary>
        public delegate void PCMSetPositionCallback(int position);
        /// <summary>Length in seconds; a placeholder clip has none unless set.</summary>
        public float length { get; set; }
    }
}
