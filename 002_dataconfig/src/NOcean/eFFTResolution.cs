namespace NOcean
{
    /// <summary>FFT texture sizes; the value is the size in texels (a power of two).</summary>
    public enum eFFTResolution
    {
        eFFT_NeoLow = 64,
        eFFT_NeoHigh = 128,
    }
}
