// Stand-in for YIMEngine.ServerZone (YouMe IM SDK): region of the IM servers.
namespace YIMEngine
{
    public enum ServerZone
    {
        China = 0,
        Singapore = 1,
    }
}
