// The loading screen's UI component, registered by LuaBinder beside UIComponentBase (its base); the first commit holds only the binding line.
public class UIComponent_Loading : UIComponentBase
{
}
