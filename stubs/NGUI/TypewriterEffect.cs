// Stand-in for NGUI's TypewriterEffect: reveals a label's text one character at a time.
public class TypewriterEffect : UnityEngine.MonoBehaviour
{
}
