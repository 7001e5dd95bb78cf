// Stand-in for YIMEngine.ChatRoomListen (YouMe IM SDK): listener for room join/leave callbacks. The stand-in SDK has no service and raises no callback, so no member is called through it.
namespace YIMEngine
{
    public interface ChatRoomListen
    {
    }
}
