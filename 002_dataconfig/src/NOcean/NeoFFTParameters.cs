using System;

namespace NOcean
{
    /// <summary>The wave settings of one projected grid (set in the inspector).</summary>
    [Serializable]
    public class NeoFFTParameters
    {
        public eFFTResolution fftresolution = eFFTResolution.eFFT_NeoHigh;
        public float worldfftSize = 20f;
        public float windSpeed = 8.0f;
        public float waveAmp = 1.0f;
    }
}
