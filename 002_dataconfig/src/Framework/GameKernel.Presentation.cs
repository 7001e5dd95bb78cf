namespace Framework
{
    /// <summary>
    /// The kernel's members that hand on to the presentation part: the audio system, an
    /// IInitializeable/IUpdateable that the kernel starts, updates each frame and stops, and the
    /// Wwise front end the game plays through (AudioSysNew.Instance), a component of the kernel
    /// object (it pumps itself from its own Update) that the kernel starts and stops.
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
            // WwiseManager.Init reads the SDK's channel: the boot sets the SDK up before it creates
            // the kernel; a kernel made without it (a tool or a test) starts no Wwise front end.
            if (SDKManager.GetSdkInstance() != null)
            {
                GetOrCreate(() =>
                {
                    AudioSysNew wwise = Kernel.gameObject.AddComponent<AudioSysNew>();
                    wwise.Initialize();
                    return wwise;
                });
            }
        }
    }
}
