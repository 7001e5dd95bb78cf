// Stand-in for YIMEngine.DownloadListen (YouMe IM SDK): listener for file download callbacks. The stand-in SDK has no service and raises no callback, so no member is called through it.
namespace YIMEngine
{
    public interface DownloadListen
    {
    }
}
