// Stand-in for NGUI's UIPlayTween: plays the tweens of a target when the control is clicked, hovered, ...
public class UIPlayTween : UnityEngine.MonoBehaviour
{
}
