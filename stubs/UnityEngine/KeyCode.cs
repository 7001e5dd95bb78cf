// Stand-in for UnityEngine.KeyCode (Unity engine): keyboard keys, with Unity's values.
namespace UnityEngine
{
    public enum KeyCode
    {
        None = 0,
        Return = 13,
        BackQuote = 96,
        B = 98,
        UpArrow = 273,
        DownArrow = 274,
        RightArrow = 275,
        LeftArrow = 276,
    }
}
