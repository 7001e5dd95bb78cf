/*
 * Reads colour effect config rows from GData memory. ModifyColorEffectConfigArray holds the list,
 * and each ModifyColorEffectConfig is a pointer handle with a single string field at offset 2.
 */
namespace dataconfig
{
    public class ModifyColorEffectConfigArray
    {
        public readonly System.Collections.Generic.List<ModifyColorEffectConfig> items;

        public ModifyColorEffectConfigArray(System.Collections.Generic.List<ModifyColorEffectConfig> data)
        {
            items = data;
        }

    }
    public struct ModifyColorEffectConfig
    {
        private System.IntPtr m_dataPtr;

        public ModifyColorEffectConfig(System.IntPtr dataPtr)
        {
            m_dataPtr = dataPtr;
        }

        public static ModifyColorEffectConfig Creator(System.IntPtr dataPtr)
        {
            return new ModifyColorEffectConfig(dataPtr);
        }

        public static ModifyColorEffectConfig DummyObj = default(ModifyColorEffectConfig);

        public static System.Func<System.IntPtr, ModifyColorEffectConfig> Ctor = Creator;

        /// <summary>
        /// True only for a zero pointer, as in DummyObj; info reads through the pointer without
        /// checking it.
        /// </summary>
        public bool Invalid() { return m_dataPtr == System.IntPtr.Zero; }

        public string info
        {
            get
            {
                return GData.ReadString(m_dataPtr, 2);
            }
        }
    }
}
