/*
 * Reads one equipment-suit tip row from a native data block. Four uint IDs are followed by a color
 * string, all fetched through GData at fixed offsets on each access.
 */
namespace dataconfig {
using System;
using System.Collections.Generic;
public struct EquipSuitTips
{
    private System.IntPtr m_dataPtr;
    static public EquipSuitTips DummyObj = new EquipSuitTips();
    static public Func<System.IntPtr, EquipSuitTips> Ctor = new Func<System.IntPtr, EquipSuitTips>(Creator);

    public EquipSuitTips(System.IntPtr dataPtr)
    {
        m_dataPtr = dataPtr;
    }
    
    public static EquipSuitTips Creator(System.IntPtr dataPtr)
    {
        return new EquipSuitTips(dataPtr);
    }
    public bool Invalid()
    {
        return m_dataPtr == System.IntPtr.Zero;
    }

    // id最后一位必须为0
    public uint EquipSuitID
    {
        get
        {
            // The getter does not enforce the rule in the comment above; it returns whatever value
            // is stored.
            return GData.ReadUInt32(m_dataPtr, 2);
        }
    }

    // id，精炼等级
    public uint LevelZhuan
    {
        get
        {
            return GData.ReadUInt32(m_dataPtr, 6);
        }
    }

    // id,品级
    public uint QuaID
    {
        get
        {
            return GData.ReadUInt32(m_dataPtr, 10);
        }
    }

    // id，卓越阶级
    public uint ZhuoyueID
    {
        get
        {
            return GData.ReadUInt32(m_dataPtr, 14);
        }
    }

    // text，RGB  例如“FF0000”
    public string StringColor
    {
        get
        {
            // The string occupies the same 4-byte slot width as the uints before it (2, 6, 10, 14,
            // 18). Its text is returned as stored, without being parsed into a color.
            return GData.ReadString(m_dataPtr, 18);
        }
    }
}

public  class EquipSuitTipsArray
{
    public readonly List<EquipSuitTips> items;

    public EquipSuitTipsArray( List<EquipSuitTips> data)
    {
        items = data;
    }
}


}  // namespace dataconfig
