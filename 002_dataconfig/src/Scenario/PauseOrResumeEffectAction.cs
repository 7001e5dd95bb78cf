// The scenario action that pauses or resumes an effect, registered by LuaBinder beside the other actions; nothing but its Lua binding uses it.
namespace Scenario
{
    public class PauseOrResumeEffectAction : BaseAction
    {
    }
}
