// The kinds of scenario message (as SendMessageAction sends), registered by LuaBinder; nothing but its Lua binding uses it, and nothing uses a value.
namespace Scenario
{
    public enum ScenarioMsgType
    {
    }
}
