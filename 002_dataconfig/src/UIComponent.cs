/// <summary>
/// A window component typed by its own class (Loading, Tip, DebugUI).
/// </summary>
public class UIComponent<T> : UIComponentBase where T : UIComponentBase
{
}
