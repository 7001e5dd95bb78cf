// Stand-in for UnityEngine.Timeline.ClipCaps (Unity engine): what a clip supports.
namespace UnityEngine.Timeline
{
    [System.Flags]
    public enum ClipCaps
    {
        None = 0,
        Looping = 1,
        Extrapolation = 2,
        ClipIn = 4,
        SpeedMultiplier = 8,
        Blending = 16,
        All = Looping | Extrapolation | ClipIn | SpeedMultiplier | Blending,
    }
}
