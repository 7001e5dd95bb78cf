// Debugging of a network channel, registered by LuaBinder beside NetEngine and DataChnl; nothing but its Lua binding uses it.
namespace Network
{
    public class NetChnlDebug
    {
    }
}
