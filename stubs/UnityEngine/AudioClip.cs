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
        public float length { get; [StandIn.NoToLua] set; }

        float[] m_Data = new float[0];

        /// <summary>Sample frames per channel, channel count and rate of a clip made by Create.</summary>
        public int samples { get; private set; }
        public int channels { get; private set; }
        public int frequency { get; private set; }

        /// <summary>A clip holding lengthSamples frames of silence; SetData/GetData keep its samples.</summary>
        public static AudioClip Create(string name, int lengthSamples, int channels, int frequency, bool stream)
        {
            var clip = new AudioClip { name = name, samples = lengthSamples, channels = channels, frequency = frequency };
            clip.m_Data = new float[lengthSamples * channels];
            clip.length = frequency > 0 ? (float)lengthSamples / frequency : 0f;
            return clip;
        }

        public bool SetData(float[] data, int offsetSamples)
        {
            int start = offsetSamples * channels;
            if (data == null || start < 0 || start > m_Data.Length) return false;
            System.Array.Copy(data, 0, m_Data, start, System.Math.Min(data.Length, m_Data.Length - start));
            return true;
        }

        public bool GetData(float[] data, int offsetSamples)
        {
            int start = offsetSamples * channels;
            if (data == null || start < 0 || start > m_Data.Length) return false;
            System.Array.Copy(m_Data, start, data, 0, System.Math.Min(data.Length, m_Data.Length - start));
            return true;
        }
    }
}
