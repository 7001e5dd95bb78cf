/*
 * Gives a read-only view over robot name prefix records: two unsigned fields at offsets 2 and 6,
 * then a string read by GData.ReadString at offset 10.
 */
namespace dataconfig{
using System;
using System.Collections.Generic;

public class RobotPrefixArray{
	public readonly List<RobotPrefix> items;
	public RobotPrefixArray(List<RobotPrefix> data)
	{
		items = data;
	}
}
public struct RobotPrefix{
	private System.IntPtr m_dataPtr;
	public RobotPrefix(System.IntPtr dataPtr) {
		m_dataPtr = dataPtr;
	}

	public static RobotPrefix Creator(System.IntPtr dataPtr)
	{
		return new RobotPrefix(dataPtr);
	}

	public bool Invalid()
	{
		return this.m_dataPtr == System.IntPtr.Zero;
	}

	public static RobotPrefix DummyObj = new RobotPrefix();
	public static Func<System.IntPtr, RobotPrefix> Ctor = Creator;
	/// 职业
	public uint RobotProfession
	{
		get
	    {
	        return GData.ReadUInt32(m_dataPtr, 2);
	    }
	}
	/// 体型
	public uint RobotBodyType
	{
		get
	    {
	        return GData.ReadUInt32(m_dataPtr, 6);
	    }
	}
	/// 前缀名称
	public string RobotPrefixName
	{
		get
	    {
	        // Offset 10 follows the two four-byte numbers, at 2 + 2 × 4. The string is read on
	        // every access, not cached here.
	        return GData.ReadString(m_dataPtr, 10);
	    }
	}
};
}
