// Stand-in for NGUI's UITextList: a scrolling list of text lines shown by a label.
public class UITextList : UnityEngine.MonoBehaviour
{
}
