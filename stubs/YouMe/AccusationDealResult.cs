// Stand-in for YIMEngine.AccusationDealResult (YouMe IM SDK): outcome of a report against a user; the project only names the type.
namespace YIMEngine
{
    public enum AccusationDealResult
    {
        ACCUSATIONRESULT_IGNORE = 0,
    }
}
