/*
 * Reads one record in place at a raw IntPtr address: an unsigned id at offset 2 and four strings
 * at offsets 6, 10, 14 and 18, each read through GData.
 */
using System;

namespace dataconfig
{
    public struct GeneralConfig
    {
        private System.IntPtr m_dataPtr;

        public GeneralConfig(System.IntPtr dataPtr)
        {
            m_dataPtr = dataPtr;
        }

        public static GeneralConfig Creator(System.IntPtr dataPtr)
        {
            return new GeneralConfig(dataPtr);
        }

        /// <summary>
        /// A zero address means there is no record, and the getters will read from it anyway.
        /// </summary>
        public bool Invalid()
        {
            return m_dataPtr == System.IntPtr.Zero;
        }

        //功能开启ID id
        public uint id
        {
            get { return GData.ReadUInt32(m_dataPtr,2); } // 功能开启ID Attr:LoadType=1
        }
        //功能描述 desc
        public string desc
        {
            // Each string getter calls GData.ReadString on every access, so keep the result if you
            // use it more than once.
            get { return GData.ReadString(m_dataPtr,6); } // 功能描述 Attr:LoadType=1
        }
        //参数1 para1
        public string para1
        {
            get { return GData.ReadString(m_dataPtr,10); } // 参数1 Attr:LoadType=1
        }
        //参数2 para2
        public string para2
        {
            get { return GData.ReadString(m_dataPtr,14); } // 参数2 Attr:LoadType=1
        }
        //参数3 para3
        public string para3
        {
            get { return GData.ReadString(m_dataPtr,18); } // 参数3 Attr:LoadType=1
        }


        public static GeneralConfig DummyObj = default(GeneralConfig);
        /// <summary>
        /// Creator as a Func delegate; DummyObj above is the zero-pointer default.
        /// </summary>
        public static System.Func<System.IntPtr, GeneralConfig> Ctor = new System.Func<System.IntPtr, GeneralConfig>(Creator);
    }
}
