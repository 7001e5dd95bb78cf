// The base of multi-label text widgets, registered by LuaBinder beside TextMeshF; nothing but its Lua binding uses it.
public class MultiLabelBase : UnityEngine.MonoBehaviour
{
}
