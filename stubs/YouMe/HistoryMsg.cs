// Stand-in for YIMEngine.HistoryMsg (YouMe IM SDK): an entry of the local message history; the project only names the type.
namespace YIMEngine
{
    public class HistoryMsg
    {
    }
}
