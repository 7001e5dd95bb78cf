/// <summary>
/// Gives out rising ids starting at 1. CheckIDStart moves the counter past any id given to it, so
/// New returns only larger ids afterward.
/// </summary>
internal class GUIDGeneral
{
    private static ulong g_id_general = 1;

    public static ulong New()
    {
        ulong id = g_id_general;
        g_id_general = id + 1;
        return id;
    }

    public static void CheckIDStart(ulong gID)
    {
        if (gID >= g_id_general)
        {
            g_id_general = gID + 1;
        }
    }
}
