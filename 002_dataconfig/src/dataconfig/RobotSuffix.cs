/*
 * Gives a read-only view over robot name suffix records: Num at offset 2, RobotBodyType at 6, and
 * RobotSuffixName read as a string at 10. The field types and offsets match RobotPrefix.
 */
namespace dataconfig{
using System;
using System.Collections.Generic;

public class RobotSuffixArray{
	public readonly List<RobotSuffix> items;
	public RobotSuffixArray(List<RobotSuffix> data)
	{
		items = data;
	}
}
public struct RobotSuffix{
	private System.IntPtr m_dataPtr;
	public RobotSuffix(System.IntPtr dataPtr) {
		m_dataPtr = dataPtr;
	}

	public static RobotSuffix Creator(System.IntPtr dataPtr)
	{
		return new RobotSuffix(dataPtr);
	}

	public bool Invalid()
	{
		return this.m_dataPtr == System.IntPtr.Zero;
	}

	public static RobotSuffix DummyObj = new RobotSuffix();
	public static Func<System.IntPtr, RobotSuffix> Ctor = Creator;
	/// 编号
	public uint Num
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
	/// 后缀名称
	public string RobotSuffixName
	{
		get
	    {
	        // Read through GData on each access, and this struct stores no copy.
	        return GData.ReadString(m_dataPtr, 10);
	    }
	}
};
}
