// The scenario action that sends a message, registered by LuaBinder beside the other actions; the first commit holds only the binding line.
namespace Scenario
{
    public class SendMessageAction : BaseAction
    {
    }
}
