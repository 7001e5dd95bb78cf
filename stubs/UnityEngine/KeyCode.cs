// Stand-in for UnityEngine.KeyCode (Unity engine): keyboard keys, with Unity's values.
namespace UnityEngine
{
    public enum KeyCode
    {
        None = 0,
        Return = 13,
        BackQuote = 96,
        A = 97,
        B = 98,
        C = 99,
        D = 100,
        H = 104,
        M = 109,
        N = 110,
        S = 115,
        V = 118,
        W = 119,
        UpArrow = 273,
        DownArrow = 274,
        RightArrow = 275,
        LeftArrow = 276,
        LeftShift = 304,
        LeftAlt = 308,
    }
}
