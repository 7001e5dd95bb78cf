// The scenario action that sends a message, registered by LuaBinder beside the other actions; nothing but its Lua binding uses it.
namespace Scenario
{
    public class SendMessageAction : BaseAction
    {
    }
}
