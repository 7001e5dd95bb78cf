// Stand-in for YIMEngine.ErrorCode (YouMe IM SDK): result codes of the SDK calls.
namespace YIMEngine
{
    public enum ErrorCode
    {
        Success = 0,
        NotLogin = 3,
        Fail = 10000,
    }
}
