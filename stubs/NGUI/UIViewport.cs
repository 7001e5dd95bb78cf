// Stand-in for NGUI's UIViewport: fits a camera's view rectangle to two corner transforms.
public class UIViewport : UnityEngine.MonoBehaviour
{
}
