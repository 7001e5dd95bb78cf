namespace Framework
{
    /// <summary>
    /// The kernel's members that hand on to the presentation part: the audio system, an
    /// IInitializeable/IUpdateable that the kernel starts, updates each frame and stops.
    /// </summary>
    public partial class GameKernel
    {
        static partial void StartAudio()
        {
            GetOrCreate(() =>
            {
                AudioSys audio = AudioSys.Instance;
                audio.Initialize();
                return audio;
            });
        }
    }
}
