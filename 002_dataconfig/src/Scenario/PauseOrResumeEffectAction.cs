// The scenario action that pauses or resumes an effect, registered by LuaBinder beside the other actions; the first commit holds only the binding line.
namespace Scenario
{
    public class PauseOrResumeEffectAction : BaseAction
    {
    }
}
