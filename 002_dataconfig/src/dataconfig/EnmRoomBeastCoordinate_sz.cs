/*
 * Reads one row of a second boss coordinate table through a pointer into a native data block.
 * Every fixed offset and variable index matches EnmRoomBeastCoordinate field for field, so both
 * tables share one row layout. Values are fetched through GData on each access. The positions come
 * back as a StructArray of InternalType_PosList entries.
 */
namespace dataconfig {
using System;
using System.Collections.Generic;
public struct EnmRoomBeastCoordinate_sz
{
    /// <summary>
    /// A zero pointer, as in DummyObj or a default value, makes Invalid return true. Check Invalid
    /// before reading fields.
    /// </summary>
    private System.IntPtr m_dataPtr;
    static public EnmRoomBeastCoordinate_sz DummyObj = new EnmRoomBeastCoordinate_sz();
    /// <summary>
    /// Generic loading code can build rows from pointers through this delegate without naming the
    /// type; it only forwards to Creator.
    /// </summary>
    static public Func<System.IntPtr, EnmRoomBeastCoordinate_sz> Ctor = new Func<System.IntPtr, EnmRoomBeastCoordinate_sz>(Creator);

    public EnmRoomBeastCoordinate_sz(System.IntPtr dataPtr)
    {
        m_dataPtr = dataPtr;
    }
    
    public static EnmRoomBeastCoordinate_sz Creator(System.IntPtr dataPtr)
    {
        return new EnmRoomBeastCoordinate_sz(dataPtr);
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
            // The offsets step by 4 from 2: BossID at 2, BossLv at 6, StarID at 10, and so on up
            // to MonsterSize at 38.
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
            // This field is read as signed, unlike the uint fields beside it.
            return GData.ReadSInt32(m_dataPtr, 26);
        }
    }
    /// <summary>
    /// Each entry owns a pointer set by Init. Its Pos and Rotate lists are variable attributes 0
    /// and 1 of the entry itself, not of the outer row.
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
            // The getter builds a fresh wrapper on every read. The list occupies no fixed offset,
            // so ViolentTime still sits at 30.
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
/// Stores the caller's list reference as it is; changes to that list show through items.
/// </summary>
public  class EnmRoomBeastCoordinate_szArray
{
    public readonly List<EnmRoomBeastCoordinate_sz> items;

    public EnmRoomBeastCoordinate_szArray( List<EnmRoomBeastCoordinate_sz> data)
    {
        items = data;
    }
}


}  // namespace dataconfig
