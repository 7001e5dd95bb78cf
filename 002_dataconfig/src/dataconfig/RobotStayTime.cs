/*
 * Gives a read-only view over robot stay time records in unmanaged memory. Each record gives
 * TaskID, FastRobotStanding and SlowRobotStanding as unsigned values at offsets 2, 6 and 10.
 */
namespace dataconfig{
using System;
using System.Collections.Generic;

public class RobotStayTimeArray{
	public readonly List<RobotStayTime> items;
	public RobotStayTimeArray(List<RobotStayTime> data)
	{
		items = data;
	}
}
public struct RobotStayTime{
	private System.IntPtr m_dataPtr;
	public RobotStayTime(System.IntPtr dataPtr) {
		m_dataPtr = dataPtr;
	}

	public static RobotStayTime Creator(System.IntPtr dataPtr)
	{
		return new RobotStayTime(dataPtr);
	}

	public bool Invalid()
	{
		// Only a zero pointer counts as invalid, and DummyObj and default instances have one.
		return this.m_dataPtr == System.IntPtr.Zero;
	}

	public static RobotStayTime DummyObj = new RobotStayTime();
	/// <summary>
	/// Creator wrapped as a Func for callers that build views from raw pointers.
	/// </summary>
	public static Func<System.IntPtr, RobotStayTime> Ctor = Creator;
	/// 任务类型
	public uint TaskID
	{
		get
	    {
	        return GData.ReadUInt32(m_dataPtr, 2);
	    }
	}
	/// 机器乙站立赶去时间
	public uint FastRobotStanding
	{
		get
	    {
	        return GData.ReadUInt32(m_dataPtr, 6);
	    }
	}
	/// 机器丙坐RC飞行赶去时间
	public uint SlowRobotStanding
	{
		get
	    {
	        return GData.ReadUInt32(m_dataPtr, 10);
	    }
	}
};
}
