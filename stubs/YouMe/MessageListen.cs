// Stand-in for YIMEngine.MessageListen (YouMe IM SDK): listener for message send/receive callbacks. The stand-in SDK has no service and raises no callback, so no member is called through it.
namespace YIMEngine
{
    public interface MessageListen
    {
    }
}
