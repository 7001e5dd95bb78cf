// Stand-in for YIMEngine.LoginListen (YouMe IM SDK): listener for login, logout and kick-off callbacks. The stand-in SDK has no service and raises no callback, so no member is called through it.
namespace YIMEngine
{
    public interface LoginListen
    {
    }
}
