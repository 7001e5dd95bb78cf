// Stand-in for UnityEngine.LayerMask (Unity engine): a bit mask of layers, named as the project's
// tag manager settings name them (StandIn.TagManager).
namespace UnityEngine
{
    public struct LayerMask
    {
        int m_Mask;
        static readonly string[] s_Names = StandIn.TagManager.Layers;
        public int value { get { return m_Mask; } set { m_Mask = value; } }
        public static implicit operator int(LayerMask mask) { return mask.m_Mask; }
        public static implicit operator LayerMask(int intVal) { return new LayerMask { m_Mask = intVal }; }
        public static string LayerToName(int layer) { return layer >= 0 && layer < 32 ? s_Names[layer] ?? "" : ""; }
        public static int NameToLayer(string layerName)
        {
            for (int i = 0; i < 32; i++) if (s_Names[i] == layerName && !string.IsNullOrEmpty(layerName)) return i;
            return -1;
        }
        public static int GetMask(params string[] layerNames)
        {
            int mask = 0;
            foreach (string n in layerNames) { int l = NameToLayer(n); if (l >= 0) mask |= 1 << l; }
            return mask;
        }
    }
}
