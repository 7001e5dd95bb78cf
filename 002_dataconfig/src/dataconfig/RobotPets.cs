/*
 * Gives a read-only view over robot pet records in unmanaged memory. RobotPets reads PetsGroup,
 * LevelFloor and JoinNum at offsets 2, 6 and 10 and exposes variable attribute 0 as a list of pet
 * elements. Each element reads five unsigned fields from its own pointer and four skill lists as
 * UInt32Array values. Those lists are looked up through GetVariableAttributePtr on the element
 * rather than the record, so the nesting goes record, element list, element, skill list.
 */
namespace dataconfig{
using System;
using System.Collections.Generic;

public class RobotPetsArray{
	public readonly List<RobotPets> items;
	public RobotPetsArray(List<RobotPets> data)
	{
		items = data;
	}
}
public struct RobotPets{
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
		
		/// 宠物
		public uint PetID
		{
			get
		    {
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
		/// 进阶备份：用来备份添加注释
		public uint Advance
		{
			get
		    {
		        return GData.ReadUInt32(m_dataPtr, 10);
		    }
		}
		/// 等级备份：用来备份添加注释
		public uint Level
		{
			get
		    {
		        return GData.ReadUInt32(m_dataPtr, 14);
		    }
		}
		/// 骨髓备份：用来备份添加注释
		public uint Marrow
		{
			get
		    {
		        // Marrow at 18 is the last fixed field of an element, after PetID at 2, Weight at
		        // 6, Advance at 10 and Level at 14.
		        return GData.ReadUInt32(m_dataPtr, 18);
		    }
		}
		public UInt32Array Skill1
		{
			get
		    {
				UInt32Array v = default(UInt32Array);
				// Index 0 here counts among the element's own variable attributes, and Skill2 to
				// Skill4 use 1 to 3.
				v.Init(GData.GetVariableAttributePtr(m_dataPtr, 0));
				return v;
		    }
		}
		/// 技能备份：用来备份添加注释
		public UInt32Array Skill2
		{
			get
		    {
				UInt32Array v = default(UInt32Array);
				v.Init(GData.GetVariableAttributePtr(m_dataPtr, 1));
				return v;
		    }
		}
		public UInt32Array Skill3
		{
			get
		    {
				UInt32Array v = default(UInt32Array);
				v.Init(GData.GetVariableAttributePtr(m_dataPtr, 2));
				return v;
		    }
		}
		public UInt32Array Skill4
		{
			get
		    {
				UInt32Array v = default(UInt32Array);
				v.Init(GData.GetVariableAttributePtr(m_dataPtr, 3));
				return v;
		    }
		}
	};
	private System.IntPtr m_dataPtr;
	public RobotPets(System.IntPtr dataPtr) {
		m_dataPtr = dataPtr;
	}

	public static RobotPets Creator(System.IntPtr dataPtr)
	{
		return new RobotPets(dataPtr);
	}

	public bool Invalid()
	{
		return this.m_dataPtr == System.IntPtr.Zero;
	}

	public static RobotPets DummyObj = new RobotPets();
	public static Func<System.IntPtr, RobotPets> Ctor = Creator;
	/// 宠物组
	public uint PetsGroup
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
	/// 开放日期下限
	public uint JoinNum
	{
		get
	    {
	        // Third fixed field, at 2 + 2 × 4 = 10.
	        return GData.ReadUInt32(m_dataPtr, 10);
	    }
	}
	public StructArray<InternalType_Parameter> Parameter
	{
		get
		{
			StructArray<InternalType_Parameter> v = default(StructArray<InternalType_Parameter>);
			// A new StructArray is built on each access, and nothing is cached.
			v.Init(GData.GetVariableAttributePtr(m_dataPtr, 0));
			return v;
		}
	}
};
}
