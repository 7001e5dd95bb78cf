/*
 * Reads one record in place at a raw IntPtr address. Two unsigned fields sit at offsets 2 and 6.
 * Two list fields are fetched as variable attributes 0 and 1 and wrapped in new array views on
 * each access.
 */
using System;

namespace dataconfig
{
    public struct GlobalConfig
    {
        private System.IntPtr m_dataPtr;

        public GlobalConfig(System.IntPtr dataPtr)
        {
            m_dataPtr = dataPtr;
        }

        public static GlobalConfig Creator(System.IntPtr dataPtr)
        {
            return new GlobalConfig(dataPtr);
        }

        public bool Invalid()
        {
            return m_dataPtr == System.IntPtr.Zero;
        }

        //角色等级
        public uint id
        {
            get { return GData.ReadUInt32(m_dataPtr,2); } // 角色等级 Attr:LoadType=1
        }
        //奖励列表
        public uint GlobalValue
        {
            get { return GData.ReadUInt32(m_dataPtr,6); } // 奖励列表 Attr:LoadType=1
        }
        //启动游戏名字和颜色（最多5个，空格分割，顺序按照id排序）
        public UInt32Array GlobalArry
        {
            // A new UInt32Array is created and pointed at attribute 0 on every read.
            get { UInt32Array returnValue = new UInt32Array(); returnValue.Init(GData.GetVariableAttributePtr(m_dataPtr, 0)); return returnValue; } // 启动游戏名字和颜色（最多5个，空格分割，顺序按照id排序） Attr:LoadType=1
        }
        //开放时间
        public StringArray Time
        {
            // Attribute 1 is read as a string list rather than numbers.
            get { StringArray returnValue = new StringArray(); returnValue.Init(GData.GetVariableAttributePtr(m_dataPtr, 1)); return returnValue; } // 开放时间 Attr:LoadType=1
        }


        /// <summary>
        /// Zero-pointer default, for which Invalid() is true.
        /// </summary>
        public static GlobalConfig DummyObj = default(GlobalConfig);
        public static System.Func<System.IntPtr, GlobalConfig> Ctor = new System.Func<System.IntPtr, GlobalConfig>(Creator);
    }
}
