/*
 * Gives typed, read-only access to robot behavior records held in unmanaged memory, and each
 * RobotBehavior keeps only a pointer to its record. Scalar getters read unsigned values through
 * GData.ReadUInt32 at fixed offsets every time they run. Parameter wraps variable attribute 0 as a
 * StructArray of InternalType_Parameter views.
 */
namespace dataconfig{
using System;
using System.Collections.Generic;

/// <summary>
/// Holds the caller's list itself, not a copy.
/// </summary>
public class RobotBehaviorArray{
	public readonly List<RobotBehavior> items;
	public RobotBehaviorArray(List<RobotBehavior> data)
	{
		items = data;
	}
}
public struct RobotBehavior{
	public struct InternalType_Parameter : ConfigInit{
		/// <summary>
		/// Never assigned, so its pointer is zero and Invalid returns true.
		/// </summary>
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
		
		/// 行为类型ID
		public uint BehaviorType
		{
			get
		    {
		        // Offsets step by four from 2, so Para1 to Para4 sit at 6, 10, 14 and 18.
		        return GData.ReadUInt32(m_dataPtr, 2);
		    }
		}
		/// 参数一
		public uint Para1
		{
			get
		    {
		        return GData.ReadUInt32(m_dataPtr, 6);
		    }
		}
		/// 参数二
		public uint Para2
		{
			get
		    {
		        return GData.ReadUInt32(m_dataPtr, 10);
		    }
		}
		/// 参数三
		public uint Para3
		{
			get
		    {
		        return GData.ReadUInt32(m_dataPtr, 14);
		    }
		}
		/// 参数四
		public uint Para4
		{
			get
		    {
		        return GData.ReadUInt32(m_dataPtr, 18);
		    }
		}
	};
	private System.IntPtr m_dataPtr;
	public RobotBehavior(System.IntPtr dataPtr) {
		m_dataPtr = dataPtr;
	}

	public static RobotBehavior Creator(System.IntPtr dataPtr)
	{
		return new RobotBehavior(dataPtr);
	}

	public bool Invalid()
	{
		return this.m_dataPtr == System.IntPtr.Zero;
	}

	public static RobotBehavior DummyObj = new RobotBehavior();
	/// <summary>
	/// Creator as a Func, for code that builds views from raw pointers.
	/// </summary>
	public static Func<System.IntPtr, RobotBehavior> Ctor = Creator;
	/// ID
	public uint AiNum
	{
		get
	    {
	        return GData.ReadUInt32(m_dataPtr, 2);
	    }
	}
	/// TASKID
	public uint TaskID
	{
		get
	    {
	        return GData.ReadUInt32(m_dataPtr, 6);
	    }
	}
	/// 下马 0 不下马 1
	public uint OffHorse
	{
		get
	    {
	        return GData.ReadUInt32(m_dataPtr, 10);
	    }
	}
	/// 脱困时间1
	public uint StopTime1
	{
		get
	    {
	        return GData.ReadUInt32(m_dataPtr, 14);
	    }
	}
	/// 脱困时间2
	public uint StopTime2
	{
		get
	    {
	        return GData.ReadUInt32(m_dataPtr, 18);
	    }
	}
	public StructArray<InternalType_Parameter> Parameter
	{
		get
		{
			StructArray<InternalType_Parameter> v = default(StructArray<InternalType_Parameter>);
			// Index 0 selects the first variable attribute, and a new StructArray is built on
			// every read.
			v.Init(GData.GetVariableAttributePtr(m_dataPtr, 0));
			return v;
		}
	}
};
}
