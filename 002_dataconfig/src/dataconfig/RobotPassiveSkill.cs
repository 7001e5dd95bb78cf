/*
 * Gives a read-only view over robot passive skill records in unmanaged memory. Each record exposes
 * PasSkillGroup at offset 2 and LevelFloor at 6, plus a Parameter list at variable attribute 0
 * whose elements each hold one Passive value at offset 2.
 */
namespace dataconfig{
using System;
using System.Collections.Generic;

public class RobotPassiveSkillArray{
	public readonly List<RobotPassiveSkill> items;
	public RobotPassiveSkillArray(List<RobotPassiveSkill> data)
	{
		items = data;
	}
}
public struct RobotPassiveSkill{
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
		
		/// 被动技能
		public uint Passive
		{
			get
		    {
		        // Offset 2 is measured from the element's pointer, so each list element has its
		        // own Passive value.
		        return GData.ReadUInt32(m_dataPtr, 2);
		    }
		}
	};
	private System.IntPtr m_dataPtr;
	public RobotPassiveSkill(System.IntPtr dataPtr) {
		m_dataPtr = dataPtr;
	}

	public static RobotPassiveSkill Creator(System.IntPtr dataPtr)
	{
		return new RobotPassiveSkill(dataPtr);
	}

	public bool Invalid()
	{
		// True for DummyObj and any default instance, since their pointer is zero.
		return this.m_dataPtr == System.IntPtr.Zero;
	}

	public static RobotPassiveSkill DummyObj = new RobotPassiveSkill();
	public static Func<System.IntPtr, RobotPassiveSkill> Ctor = Creator;
	/// 被动技能组
	public uint PasSkillGroup
	{
		get
	    {
	        return GData.ReadUInt32(m_dataPtr, 2);
	    }
	}
	/// 抽取等级段
	public uint LevelFloor
	{
		get
	    {
	        return GData.ReadUInt32(m_dataPtr, 6);
	    }
	}
	public StructArray<InternalType_Parameter> Parameter
	{
		get
		{
			StructArray<InternalType_Parameter> v = default(StructArray<InternalType_Parameter>);
			v.Init(GData.GetVariableAttributePtr(m_dataPtr, 0));
			return v;
		}
	}
};
}
