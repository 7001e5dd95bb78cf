// A grid of UI items that LuaBinder registers beside UIGrid (its base); nothing but its Lua binding uses it.
public class UIWrapGrid : UIGrid
{
}
