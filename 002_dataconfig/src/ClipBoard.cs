/*
 * Reads and writes the system clipboard through Unity's GUIUtility.systemCopyBuffer.
 */
using UnityEngine;

public class ClipBoard {
    public static void Set(string value)
    {
        GUIUtility.systemCopyBuffer = value;
    }

    public static string Get()
    {
        return GUIUtility.systemCopyBuffer;
    }
}
