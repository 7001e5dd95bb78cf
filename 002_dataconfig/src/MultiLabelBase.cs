// The base of multi-label text widgets, registered by LuaBinder beside TextMeshF; the first commit holds only the binding line.
public class MultiLabelBase : UnityEngine.MonoBehaviour
{
}
