// Stand-in for NGUI's UIFont: a bitmap or dynamic font used by labels.
public class UIFont : UnityEngine.MonoBehaviour
{
}
