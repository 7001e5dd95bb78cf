// Stand-in helper for NGUI: the "is this transform the other or below it" test NGUI uses inside.
using UnityEngine;

internal static class TransformExtensionsNGUI
{
    public static bool IsChildOfOrSelf(this Transform parent, Transform child)
    {
        return child != null && parent != null && child.IsChildOf(parent);
    }
}
