// The kinds of scenario message (as SendMessageAction sends), registered by LuaBinder; the first commit holds only the binding line, and nothing uses a value.
namespace Scenario
{
    public enum ScenarioMsgType
    {
    }
}
