/*
 * Reads one boss coordinate row directly from a native data block. The struct holds only a
 * pointer, and each getter reads its value through GData at the moment it is accessed, so nothing
 * is cached. Scalar fields sit at fixed byte offsets. The position list is reached through a
 * variable-attribute index and wrapped as a StructArray of InternalType_PosList entries.
 */
namespace dataconfig {
using System;
using System.Collections.Generic;
public struct EnmRoomBeastCoordinate
{
    /// <summary>
    /// Marks where this row starts in the data block. It is zero for DummyObj and for any
    /// default-constructed value, which is the case Invalid reports.
    /// </summary>
    private System.IntPtr m_dataPtr;
    static public EnmRoomBeastCoordinate DummyObj = new EnmRoomBeastCoordinate();
    static public Func<System.IntPtr, EnmRoomBeastCoordinate> Ctor = new Func<System.IntPtr, EnmRoomBeastCoordinate>(Creator);

    public EnmRoomBeastCoordinate(System.IntPtr dataPtr)
    {
        m_dataPtr = dataPtr;
    }
    
    public static EnmRoomBeastCoordinate Creator(System.IntPtr dataPtr)
    {
        return new EnmRoomBeastCoordinate(dataPtr);
    }
    public bool Invalid()
    {
        return m_dataPtr == System.IntPtr.Zero;
    }

    // Boss ID
    public uint BossID
    {
        get
        {
            // Fixed fields start at offset 2 and each 32-bit value takes 4 bytes, so the tenth
            // field, MonsterSize, lands at 2 + 9 × 4 = 38.
            return GData.ReadUInt32(m_dataPtr, 2);
        }
    }

    // Boss等级
    public uint BossLv
    {
        get
        {
            return GData.ReadUInt32(m_dataPtr, 6);
        }
    }

    // 星球ID，与EnmRoomBeastMaster表对应
    public uint StarID
    {
        get
        {
            return GData.ReadUInt32(m_dataPtr, 10);
        }
    }

    // 挑战等级
    public uint ChallengeLv
    {
        get
        {
            return GData.ReadUInt32(m_dataPtr, 14);
        }
    }

    // 挑战次数
    public uint ChallengeNum
    {
        get
        {
            return GData.ReadUInt32(m_dataPtr, 18);
        }
    }

    // MapID
    public uint MapID
    {
        get
        {
            return GData.ReadUInt32(m_dataPtr, 22);
        }
    }

    // 挑战地图ID，与MapInfo表对应
    public int ChallengeMapID
    {
        get
        {
            // This is the only signed read in the row, so this field can come back negative while
            // its neighbours cannot.
            return GData.ReadSInt32(m_dataPtr, 26);
        }
    }
    /// <summary>
    /// This entry type has no pointer constructor and gets its pointer only through Init, so it
    /// stays Invalid until Init has run.
    /// </summary>
    public struct InternalType_PosList: ConfigInit
    {
        public static InternalType_PosList DummyObj = new InternalType_PosList();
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
            get
            {
                Int32Array arrayPoses = new Int32Array();
                arrayPoses.Init(GData.GetVariableAttributePtr(m_dataPtr, 0));
                return arrayPoses;
            }
        }

        public Int32Array Rotate
        {
            get
            {
                Int32Array arrayPoses = new Int32Array();
                arrayPoses.Init(GData.GetVariableAttributePtr(m_dataPtr, 1));
                return arrayPoses;
            }
        }
    }

    // 位置
    public StructArray<InternalType_PosList> PosList
    {
        get
        {
            StructArray<InternalType_PosList> array = new StructArray<InternalType_PosList>();
            // The list is variable attribute 0 and takes no fixed slot, which is why ViolentTime
            // continues at offset 30 right after ChallengeMapID at 26.
            array.Init(GData.GetVariableAttributePtr(m_dataPtr, 0));
            return array;
        }
    }

    // 狂暴计时（秒）
    public uint ViolentTime
    {
        get
        {
            return GData.ReadUInt32(m_dataPtr, 30);
        }
    }

    // 狂暴增益ID
    public uint ViolentBUFF
    {
        get
        {
            return GData.ReadUInt32(m_dataPtr, 34);
        }
    }

    // 狂暴怪物数量增加，表现怪物组有多少怪物
    public uint MonsterSize
    {
        get
        {
            return GData.ReadUInt32(m_dataPtr, 38);
        }
    }
}

/// <summary>
/// Keeps the list it is given by reference, without copying it or checking it for null.
/// </summary>
public  class EnmRoomBeastCoordinateArray
{
    public readonly List<EnmRoomBeastCoordinate> items;

    public EnmRoomBeastCoordinateArray( List<EnmRoomBeastCoordinate> data)
    {
        items = data;
    }
}


}  // namespace dataconfig
