// A looping grid of titled UI items (the base of LuaUILoopTitleGrid), registered by LuaBinder; the first commit holds only the binding line.
public class UILoopTitleGrid : UnityEngine.MonoBehaviour
{
}
