// Stand-in for YIMEngine.FileType (YouMe IM SDK): kind of file downloaded by URL.
namespace YIMEngine
{
    public enum FileType
    {
        FileType_Other = 0,
        FileType_Audio = 1,
    }
}
