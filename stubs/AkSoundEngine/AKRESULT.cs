// Stand-in for AKRESULT (Wwise Unity integration): result codes of the sound engine calls.
public enum AKRESULT
{
    AK_NotImplemented = 0,
    AK_Success = 1,
    AK_Fail = 2,
    AK_InvalidParameter = 31,
}
