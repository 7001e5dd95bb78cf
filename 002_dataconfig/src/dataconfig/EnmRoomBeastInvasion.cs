/*
 * Reads one planet row of the beast-invasion table from a native data block. It holds a star ID
 * plus two first-kill IDs, each a uint at a fixed offset and read through GData on access.
 */
namespace dataconfig {
using System;
using System.Collections.Generic;
public struct EnmRoomBeastInvasion
{
    private System.IntPtr m_dataPtr;
    static public EnmRoomBeastInvasion DummyObj = new EnmRoomBeastInvasion();
    static public Func<System.IntPtr, EnmRoomBeastInvasion> Ctor = new Func<System.IntPtr, EnmRoomBeastInvasion>(Creator);

    public EnmRoomBeastInvasion(System.IntPtr dataPtr)
    {
        m_dataPtr = dataPtr;
    }
    
    public static EnmRoomBeastInvasion Creator(System.IntPtr dataPtr)
    {
        return new EnmRoomBeastInvasion(dataPtr);
    }
    public bool Invalid()
    {
        return m_dataPtr == System.IntPtr.Zero;
    }

    // 星球ID
    public uint StarID
    {
        get
        {
            // The fields are 4 bytes apart starting at offset 2, so FirstKillMail is at 10.
            return GData.ReadUInt32(m_dataPtr, 2);
        }
    }

    // 对应星球首杀奖励ID，editorid=goldbox EnmRoomBeastInvasionRewardByLevel，关联领取时的玩家等级
    public uint FirstKillRP
    {
        get
        {
            return GData.ReadUInt32(m_dataPtr, 6);
        }
    }

    // 对应星球首杀邮件id，editorid=mail MailEnmRoomBeastInvasion
    public uint FirstKillMail
    {
        get
        {
            return GData.ReadUInt32(m_dataPtr, 10);
        }
    }
}

/// <summary>
/// Wraps the given list without copying it.
/// </summary>
public  class EnmRoomBeastInvasionArray
{
    public readonly List<EnmRoomBeastInvasion> items;

    public EnmRoomBeastInvasionArray( List<EnmRoomBeastInvasion> data)
    {
        items = data;
    }
}


}  // namespace dataconfig
