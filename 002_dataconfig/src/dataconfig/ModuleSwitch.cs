/*
 * Reads module switch rows from GData memory. ModuleSwitchArray holds the list, and each
 * ModuleSwitch is a pointer handle whose properties read two uint fields at offsets 2 and 6 and
 * three path strings at 10, 14 and 18.
 */
namespace dataconfig
{
    public class ModuleSwitchArray
    {
        public readonly System.Collections.Generic.List<ModuleSwitch> items;

        public ModuleSwitchArray(System.Collections.Generic.List<ModuleSwitch> data)
        {
            items = data;
        }

    }
    public struct ModuleSwitch
    {
        private System.IntPtr m_dataPtr;

        public ModuleSwitch(System.IntPtr dataPtr)
        {
            m_dataPtr = dataPtr;
        }

        public static ModuleSwitch Creator(System.IntPtr dataPtr)
        {
            return new ModuleSwitch(dataPtr);
        }

        public static ModuleSwitch DummyObj = default(ModuleSwitch);

        public static System.Func<System.IntPtr, ModuleSwitch> Ctor = Creator;

        /// <summary>
        /// True only for a zero pointer such as DummyObj; the getters do not check it.
        /// </summary>
        public bool Invalid() { return m_dataPtr == System.IntPtr.Zero; }

        public uint id
        {
            get
            {
                return GData.ReadUInt32(m_dataPtr, 2);
            }
        }

        public uint state
        {
            get
            {
                return GData.ReadUInt32(m_dataPtr, 6);
            }
        }

        public string DirPath
        {
            get
            {
                // Strings are read from GData again on every access; nothing is cached in the
                // struct.
                return GData.ReadString(m_dataPtr, 10);
            }
        }

        public string FilePath
        {
            get
            {
                return GData.ReadString(m_dataPtr, 14);
            }
        }

        public string IgnorePath
        {
            get
            {
                return GData.ReadString(m_dataPtr, 18);
            }
        }

   }
}
