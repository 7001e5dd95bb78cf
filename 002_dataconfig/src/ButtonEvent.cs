/// <summary>
/// One button of a MessageBox: its text and what a click does.
/// </summary>
public class ButtonEvent
{
    public string btnText;
    public System.Action btnEvent;

    public ButtonEvent()
    {
    }

    public ButtonEvent(string text, System.Action action)
    {
        btnText = text;
        btnEvent = action;
    }
}
