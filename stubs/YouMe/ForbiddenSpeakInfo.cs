// Stand-in for YIMEngine.ForbiddenSpeakInfo (YouMe IM SDK): a room where the user is muted; the project only names the type.
namespace YIMEngine
{
    public class ForbiddenSpeakInfo
    {
    }
}
