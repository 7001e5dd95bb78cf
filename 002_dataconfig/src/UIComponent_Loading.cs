// The loading screen's UI component, registered by LuaBinder beside UIComponentBase (its base); nothing but its Lua binding uses it.
public class UIComponent_Loading : UIComponentBase
{
}
