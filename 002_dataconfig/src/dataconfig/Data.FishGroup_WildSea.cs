/*
 * Gives read-only access to one fish-group record at a raw IntPtr address, reading each field in
 * place. The struct holds only the pointer. Each number getter passes that pointer and a fixed
 * offset to GData.ReadUInt32. Each list getter asks GData.GetVariableAttributePtr for the n-th
 * variable-length attribute and wraps the result in a new array view. Nothing is cached, so every
 * access reads the memory again, and the pointer must stay valid while the struct or any view
 * taken from it is in use. The nested PosList element type applies the same scheme to each
 * position entry.
 */
using System;

namespace dataconfig
{
    public struct FishGroup_WildSea
    {
        /// <summary>
        /// The only state is the record's address. Copies of the struct share the same memory, and
        /// a zero value means there is no record.
        /// </summary>
        private System.IntPtr m_dataPtr;

        public FishGroup_WildSea(System.IntPtr dataPtr)
        {
            m_dataPtr = dataPtr;
        }

        /// <summary>
        /// Static wrapper around the constructor so that it can be bound to the Ctor delegate
        /// below.
        /// </summary>
        public static FishGroup_WildSea Creator(System.IntPtr dataPtr)
        {
            return new FishGroup_WildSea(dataPtr);
        }

        /// <summary>
        /// Returns true only when no address is held, as for DummyObj or any default instance. The
        /// getters do not check this themselves, so call it before reading.
        /// </summary>
        public bool Invalid()
        {
            return m_dataPtr == System.IntPtr.Zero;
        }

        //编号 ID
        public uint ID
        {
            // Fixed fields start at offset 2 and sit 4 apart, one 32-bit value each: ID at 2,
            // FishID at 6, IsFullPath at 10, and so on up to AutoClose at 82.
            get { return GData.ReadUInt32(m_dataPtr,2); } // 编号 Attr:LoadType=1
        }
        //出生时的鱼 FishID
        public uint FishID
        {
            get { return GData.ReadUInt32(m_dataPtr,6); } // 出生时的鱼 Attr:LoadType=1
        }
        //每种鱼的数量 FishNum
        public UInt32Array FishNum
        {
            // List attributes do not take a fixed slot. They are numbered separately from 0 in
            // declaration order, which is why IsFullPath still sits at 10, straight after FishID
            // at 6.
            get { UInt32Array returnValue = new UInt32Array(); returnValue.Init(GData.GetVariableAttributePtr(m_dataPtr, 0)); return returnValue; } // 每种鱼的数量 Attr:LoadType=1
        }
        //Pos是否是路径点 IsFullPath
        public uint IsFullPath
        {
            get { return GData.ReadUInt32(m_dataPtr,10); } // Pos是否是路径点 0否:1是 Attr:LoadType=1
        }
        //生成范围 CreateRange
        public uint CreateRange
        {
            get { return GData.ReadUInt32(m_dataPtr,14); } // 生成范围 如有多条路径，则每条路径分配鱼的数量，不够的鱼数从第一条路径开始重复 Attr:LoadType=1
        }
        //起点、终点偏移范围 OffsetRange
        public UInt32Array OffsetRange
        {
            get { UInt32Array returnValue = new UInt32Array(); returnValue.Init(GData.GetVariableAttributePtr(m_dataPtr, 1)); return returnValue; } // 起点、终点偏移范围 随机范围处生成鱼 Attr:LoadType=1
        }
        //转向时间 DelayMove
        public uint DelayMove
        {
            get { return GData.ReadUInt32(m_dataPtr,18); } // 转向时间 Attr:LoadType=1
        }
        //晃动角速度范围 ShakeSpeedRange
        public uint ShakeSpeedRange
        {
            get { return GData.ReadUInt32(m_dataPtr,22); } // 晃动角速度范围 Attr:LoadType=1
        }
        //世界晃动频率范围 ShakeFrequencyRange
        public uint ShakeFrequencyRange
        {
            get { return GData.ReadUInt32(m_dataPtr,26); } // 世界晃动频率范围 Attr:LoadType=1
        }
        //晃动持续时间 Duration
        public uint Duration
        {
            get { return GData.ReadUInt32(m_dataPtr,30); } // 晃动持续时间 Attr:LoadType=1
        }
        //衰减曲线时间 Smooth
        public uint Smooth
        {
            get { return GData.ReadUInt32(m_dataPtr,34); } // 衰减曲线时间 Attr:LoadType=1
        }
        //改变状态的距离 ChangeStateDistance
        public uint ChangeStateDistance
        {
            get { return GData.ReadUInt32(m_dataPtr,38); } // 改变状态的距离 Attr:LoadType=1
        }
        //逃跑时间 EscapeTime
        public uint EscapeTime
        {
            get { return GData.ReadUInt32(m_dataPtr,42); } // 逃跑时间 Attr:LoadType=1
        }
        //逃跑速度 EscapeSpeed
        public uint EscapeSpeed
        {
            get { return GData.ReadUInt32(m_dataPtr,46); } // 逃跑速度 Attr:LoadType=1
        }
        //聚集速度 GatherSpeed
        public uint GatherSpeed
        {
            get { return GData.ReadUInt32(m_dataPtr,50); } // 聚集速度 Attr:LoadType=1
        }
        //聚集增量速度 GatherAddSpeed
        public uint GatherAddSpeed
        {
            get { return GData.ReadUInt32(m_dataPtr,54); } // 聚集增量速度 Attr:LoadType=1
        }
        //单个鱼聚集转向时间 GatherTurnAroundTime
        public uint GatherTurnAroundTime
        {
            get { return GData.ReadUInt32(m_dataPtr,58); } // 单个鱼聚集转向时间 Attr:LoadType=1
        }
        //跟随速度 FollowSpeed
        public uint FollowSpeed
        {
            get { return GData.ReadUInt32(m_dataPtr,62); } // 跟随速度 Attr:LoadType=1
        }
        //跟随时间 FollowTime
        public uint FollowTime
        {
            get { return GData.ReadUInt32(m_dataPtr,66); } // 跟随时间 Attr:LoadType=1
        }
        //朝向模式 OrientationMode
        public uint OrientationMode
        {
            get { return GData.ReadUInt32(m_dataPtr,70); } // 朝向模式 Attr:LoadType=1
        }
        //折返模式 WrapMode
        public uint WrapMode
        {
            get { return GData.ReadUInt32(m_dataPtr,74); } // 折返模式 Attr:LoadType=1
        }
        //开始是否自动移动 AutoStart
        public uint AutoStart
        {
            get { return GData.ReadUInt32(m_dataPtr,78); } // 开始是否自动移动 Attr:LoadType=1
        }
        //活动结束是否强制结束 AutoClose
        public uint AutoClose
        {
            get { return GData.ReadUInt32(m_dataPtr,82); } // 活动结束是否强制结束 Attr:LoadType=1
        }
        //出生位置
        public Int32Array RootPos
        {
            // Variable attribute 2 follows FishNum (0) and OffsetRange (1). Unlike those two, it
            // is read as signed 32-bit values.
            get { Int32Array returnValue = new Int32Array(); returnValue.Init(GData.GetVariableAttributePtr(m_dataPtr, 2)); return returnValue; } // 出生位置 Attr:LoadType=0
        }
        //数据
        public StructArray<InternalType_PosList> PosList
        {
            // Variable attribute 3 is a list of structured elements, each read through
            // InternalType_PosList.
            get { StructArray<InternalType_PosList> returnValue = new StructArray<InternalType_PosList>(); returnValue.Init(GData.GetVariableAttributePtr(m_dataPtr, 3)); return returnValue; } // 数据 Attr:LoadType=0
        }
        /// <summary>
        /// Element view for PosList. It is set up through Init rather than a constructor, so a
        /// default instance can be created first and pointed at its data afterwards.
        /// </summary>
        public struct InternalType_PosList : ConfigInit
        {
//Pos
            public static InternalType_PosList DummyObj = default(InternalType_PosList);
            /// <summary>
            /// Address of this element's own data. Its attribute indices count from this pointer,
            /// not from the parent record.
            /// </summary>
            private System.IntPtr m_dataPtr;

            public void Init(System.IntPtr dataPtr)
            {
                m_dataPtr = dataPtr;
            }

            public bool Invalid()
            {
                return m_dataPtr == System.IntPtr.Zero;
            }
            public Int32Array Pos
            {
                // Index 0 here is the element's first variable attribute and is independent of the
                // parent's numbering.
                get { Int32Array returnValue = new Int32Array(); returnValue.Init(GData.GetVariableAttributePtr(m_dataPtr, 0)); return returnValue; } // Pos Attr:LoadType=0
            }
            
        };//end PosList

        /// <summary>
        /// Default instance with a zero pointer, so Invalid() returns true for it.
        /// </summary>
        public static FishGroup_WildSea DummyObj = default(FishGroup_WildSea);
        /// <summary>
        /// Creator bound as a Func, so code that builds records from raw pointers can pass it
        /// around as a value.
        /// </summary>
        public static System.Func<System.IntPtr, FishGroup_WildSea> Ctor = new System.Func<System.IntPtr, FishGroup_WildSea>(Creator);
    }
}
