/*
 * Gives a read-only view over robot horse records in unmanaged memory. RobotHorse reads
 * HorseGroupID, LevelFloor and OpenDay at offsets 2, 6 and 10. Parameter returns variable
 * attribute 0 as a list of horse-and-weight pairs, and RobotHorseArray holds a list of these
 * views.
 */
namespace dataconfig{
using System;
using System.Collections.Generic;

public class RobotHorseArray{
	public readonly List<RobotHorse> items;
	public RobotHorseArray(List<RobotHorse> data)
	{
		items = data;
	}
}
public struct RobotHorse{
	public struct InternalType_Parameter : ConfigInit{
		public static InternalType_Parameter DummyObj;
		
		private System.IntPtr m_dataPtr;
		public void Init(System.IntPtr dataPtr)
		{
			m_dataPtr = dataPtr;
		}

		public bool Invalid()
		{
			return this.m_dataPtr == System.IntPtr.Zero;
		}
		
		/// 坐骑
		public uint HorseID
		{
			get
		    {
		        // Offsets 2 and 6 are relative to this element's own pointer, not to the parent
		        // record.
		        return GData.ReadUInt32(m_dataPtr, 2);
		    }
		}
		/// 权重
		public uint Weight
		{
			get
		    {
		        return GData.ReadUInt32(m_dataPtr, 6);
		    }
		}
	};
	private System.IntPtr m_dataPtr;
	public RobotHorse(System.IntPtr dataPtr) {
		m_dataPtr = dataPtr;
	}

	public static RobotHorse Creator(System.IntPtr dataPtr)
	{
		return new RobotHorse(dataPtr);
	}

	public bool Invalid()
	{
		return this.m_dataPtr == System.IntPtr.Zero;
	}

	/// <summary>
	/// Default value whose zero pointer makes Invalid return true.
	/// </summary>
	public static RobotHorse DummyObj = new RobotHorse();
	public static Func<System.IntPtr, RobotHorse> Ctor = Creator;
	/// 坐骑组ID
	public uint HorseGroupID
	{
		get
	    {
	        return GData.ReadUInt32(m_dataPtr, 2);
	    }
	}
	/// 开放等级下限
	public uint LevelFloor
	{
		get
	    {
	        return GData.ReadUInt32(m_dataPtr, 6);
	    }
	}
	/// 开放日期
	public uint OpenDay
	{
		get
	    {
	        return GData.ReadUInt32(m_dataPtr, 10);
	    }
	}
	public StructArray<InternalType_Parameter> Parameter
	{
		get
		{
			StructArray<InternalType_Parameter> v = default(StructArray<InternalType_Parameter>);
			// A new StructArray is built on each access from attribute index 0.
			v.Init(GData.GetVariableAttributePtr(m_dataPtr, 0));
			return v;
		}
	}
};
}
