// Debugging of a network channel, registered by LuaBinder beside NetEngine and DataChnl; the first commit holds only the binding line.
namespace Network
{
    public class NetChnlDebug
    {
    }
}
