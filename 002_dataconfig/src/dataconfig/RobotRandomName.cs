/*
 * Gives a read-only view over robot random name records: NameNum at offset 2, RobotName read as a
 * string at 6, and RobotBodyType at 10.
 */
namespace dataconfig{
using System;
using System.Collections.Generic;

public class RobotRandomNameArray{
	public readonly List<RobotRandomName> items;
	public RobotRandomNameArray(List<RobotRandomName> data)
	{
		items = data;
	}
}
public struct RobotRandomName{
	private System.IntPtr m_dataPtr;
	public RobotRandomName(System.IntPtr dataPtr) {
		m_dataPtr = dataPtr;
	}

	public static RobotRandomName Creator(System.IntPtr dataPtr)
	{
		return new RobotRandomName(dataPtr);
	}

	public bool Invalid()
	{
		return this.m_dataPtr == System.IntPtr.Zero;
	}

	public static RobotRandomName DummyObj = new RobotRandomName();
	public static Func<System.IntPtr, RobotRandomName> Ctor = Creator;
	/// 编号
	public uint NameNum
	{
		get
	    {
	        return GData.ReadUInt32(m_dataPtr, 2);
	    }
	}
	/// 随机人名
	public string RobotName
	{
		get
	    {
	        return GData.ReadString(m_dataPtr, 6);
	    }
	}
	/// 体型
	public uint RobotBodyType
	{
		get
	    {
	        // RobotBodyType starts four bytes after the string at 6, so the string field occupies
	        // a four-byte slot like the numbers.
	        return GData.ReadUInt32(m_dataPtr, 10);
	    }
	}
};
}
