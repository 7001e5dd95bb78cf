/*
 * 自动化生成代码 请勿修改
 *              
 */

using System;

namespace dataconfig
{
    /// <summary>
    /// Pointer-backed view with a single string at offset 2. Unlike the other record types here, it
    /// has no companion list-wrapper class.
    /// </summary>
    public struct ConfigFenBao
    {
        public static ConfigFenBao DummyObj = new ConfigFenBao();
        static public Func<IntPtr, ConfigFenBao> Ctor = Creator;

        private System.IntPtr m_dataPtr;
        public ConfigFenBao(System.IntPtr dataPtr) { m_dataPtr = dataPtr; }
        static public ConfigFenBao Creator(System.IntPtr dataPtr) { return new ConfigFenBao(dataPtr); }
        public bool Invalid() { return m_dataPtr == System.IntPtr.Zero; }
            public string Name { get { return GData.ReadString(m_dataPtr, 2); }}
    }
}
