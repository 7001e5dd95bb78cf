// A grid of UI items that LuaBinder registers beside UIGrid (its base); the first commit holds only the binding line.
public class UIWrapGrid : UIGrid
{
}
