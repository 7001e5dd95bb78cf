/*
 * Gives read-only views over robot fashion show records held in unmanaged memory. RobotFashionShow
 * keeps a single pointer and decodes ActID, the level range, the two OpenDay values, RobotJob and
 * two weights with GData.ReadUInt32 at offsets 2 through 30, four bytes apart. Its six list
 * properties map to variable attributes 0 to 5 and hand back StructArray wrappers over nested
 * element views, each of which reads its fields relative to its own pointer. The fixed and nested
 * layouts match those of RobotFashion, with ActID in the slot FashionID uses there.
 */
namespace dataconfig{
using System;
using System.Collections.Generic;

/// <summary>
/// Stores the list reference it is given, so later changes to that list show through items.
/// </summary>
public class RobotFashionShowArray{
	public readonly List<RobotFashionShow> items;
	public RobotFashionShowArray(List<RobotFashionShow> data)
	{
		items = data;
	}
}
public struct RobotFashionShow{
	/// <summary>
	/// Seven-field element view used by Parameter, whose pointer is private and set only through
	/// Init.
	/// </summary>
	public struct InternalType_Parameter : ConfigInit{
		/// <summary>
		/// Left unassigned, so it is a default value and Invalid returns true.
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
		
		/// 武器权重
		public uint GroupWeight01
		{
			get
		    {
		        // Offsets here are relative to the element pointer, not the parent record, so
		        // GroupWeight01 at 2 is a different value from ActID at 2.
		        return GData.ReadUInt32(m_dataPtr, 2);
		    }
		}
		/// 外形碎片
		public uint Suit01
		{
			get
		    {
		        return GData.ReadUInt32(m_dataPtr, 6);
		    }
		}
		/// 武器
		public uint Weapon01
		{
			get
		    {
		        return GData.ReadUInt32(m_dataPtr, 10);
		    }
		}
		/// 衣服
		public uint Clothes01
		{
			get
		    {
		        return GData.ReadUInt32(m_dataPtr, 14);
		    }
		}
		/// 头发
		public uint Hair01
		{
			get
		    {
		        return GData.ReadUInt32(m_dataPtr, 18);
		    }
		}
		/// 拖尾
		public uint FootPrint01
		{
			get
		    {
		        return GData.ReadUInt32(m_dataPtr, 22);
		    }
		}
		/// 背饰
		public uint Wing01
		{
			get
		    {
		        return GData.ReadUInt32(m_dataPtr, 26);
		    }
		}
	};
	/// <summary>
	/// Weapon02 is at offset 2 and WeaponWeight02 at 6, and the other Mix types repeat this
	/// two-field layout.
	/// </summary>
	public struct InternalType_WeaponMix : ConfigInit{
		public static InternalType_WeaponMix DummyObj;
		
		private System.IntPtr m_dataPtr;
		public void Init(System.IntPtr dataPtr)
		{
			m_dataPtr = dataPtr;
		}

		public bool Invalid()
		{
			return this.m_dataPtr == System.IntPtr.Zero;
		}
		
		/// 武器
		public uint Weapon02
		{
			get
		    {
		        return GData.ReadUInt32(m_dataPtr, 2);
		    }
		}
		/// 武器权重
		public uint WeaponWeight02
		{
			get
		    {
		        return GData.ReadUInt32(m_dataPtr, 6);
		    }
		}
	};
	public struct InternalType_ClothesMix : ConfigInit{
		public static InternalType_ClothesMix DummyObj;
		
		private System.IntPtr m_dataPtr;
		public void Init(System.IntPtr dataPtr)
		{
			m_dataPtr = dataPtr;
		}

		public bool Invalid()
		{
			return this.m_dataPtr == System.IntPtr.Zero;
		}
		
		/// 衣服
		public uint Clothes02
		{
			get
		    {
		        return GData.ReadUInt32(m_dataPtr, 2);
		    }
		}
		/// 衣服权重
		public uint ClothesWeight02
		{
			get
		    {
		        return GData.ReadUInt32(m_dataPtr, 6);
		    }
		}
	};
	public struct InternalType_HairMix : ConfigInit{
		public static InternalType_HairMix DummyObj;
		
		private System.IntPtr m_dataPtr;
		public void Init(System.IntPtr dataPtr)
		{
			m_dataPtr = dataPtr;
		}

		public bool Invalid()
		{
			return this.m_dataPtr == System.IntPtr.Zero;
		}
		
		/// 头发
		public uint Hair02
		{
			get
		    {
		        return GData.ReadUInt32(m_dataPtr, 2);
		    }
		}
		/// 头发权重
		public uint HairWeight02
		{
			get
		    {
		        return GData.ReadUInt32(m_dataPtr, 6);
		    }
		}
	};
	public struct InternalType_FootPrintMix : ConfigInit{
		public static InternalType_FootPrintMix DummyObj;
		
		private System.IntPtr m_dataPtr;
		public void Init(System.IntPtr dataPtr)
		{
			m_dataPtr = dataPtr;
		}

		public bool Invalid()
		{
			return this.m_dataPtr == System.IntPtr.Zero;
		}
		
		/// 拖尾
		public uint FootPrint02
		{
			get
		    {
		        return GData.ReadUInt32(m_dataPtr, 2);
		    }
		}
		/// 拖尾权重
		public uint FootPrintWeight02
		{
			get
		    {
		        return GData.ReadUInt32(m_dataPtr, 6);
		    }
		}
	};
	public struct InternalType_WingMix : ConfigInit{
		public static InternalType_WingMix DummyObj;
		
		private System.IntPtr m_dataPtr;
		public void Init(System.IntPtr dataPtr)
		{
			m_dataPtr = dataPtr;
		}

		public bool Invalid()
		{
			return this.m_dataPtr == System.IntPtr.Zero;
		}
		
		/// 背饰
		public uint Wing02
		{
			get
		    {
		        return GData.ReadUInt32(m_dataPtr, 2);
		    }
		}
		/// 背饰权重
		public uint WingWeight02
		{
			get
		    {
		        return GData.ReadUInt32(m_dataPtr, 6);
		    }
		}
	};
	/// <summary>
	/// Default-initialised to zero, which is how DummyObj and default(RobotFashionShow) report
	/// Invalid.
	/// </summary>
	private System.IntPtr m_dataPtr;
	public RobotFashionShow(System.IntPtr dataPtr) {
		m_dataPtr = dataPtr;
	}

	public static RobotFashionShow Creator(System.IntPtr dataPtr)
	{
		return new RobotFashionShow(dataPtr);
	}

	public bool Invalid()
	{
		// Compares only against zero, and a non-zero pointer is not checked any further.
		return this.m_dataPtr == System.IntPtr.Zero;
	}

	public static RobotFashionShow DummyObj = new RobotFashionShow();
	/// <summary>
	/// Exposes Creator as a Func so a caller can turn an IntPtr into a view without naming the
	/// constructor.
	/// </summary>
	public static Func<System.IntPtr, RobotFashionShow> Ctor = Creator;
	/// 造型ID活动
	public uint ActID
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
	/// 开放等级上限
	public uint LevelCap
	{
		get
	    {
	        return GData.ReadUInt32(m_dataPtr, 10);
	    }
	}
	/// 开放开始日期
	public uint OpenDay01
	{
		get
	    {
	        // Fourth fixed field at 2 + 3 × 4 = 14, and OpenDay02 follows at 18.
	        return GData.ReadUInt32(m_dataPtr, 14);
	    }
	}
	/// 开放”结束日期
	public uint OpenDay02
	{
		get
	    {
	        return GData.ReadUInt32(m_dataPtr, 18);
	    }
	}
	/// 职业
	public uint RobotJob
	{
		get
	    {
	        return GData.ReadUInt32(m_dataPtr, 22);
	    }
	}
	/// 整套权重
	public uint SuitWeight
	{
		get
	    {
	        return GData.ReadUInt32(m_dataPtr, 26);
	    }
	}
	/// 随机权重
	public uint MixWeight
	{
		get
	    {
	        // Last fixed field, at 30. This struct reaches anything stored after it only through
	        // the variable-attribute lookups below.
	        return GData.ReadUInt32(m_dataPtr, 30);
	    }
	}
	public StructArray<InternalType_Parameter> Parameter
	{
		get
		{
			StructArray<InternalType_Parameter> v = default(StructArray<InternalType_Parameter>);
			// GetVariableAttributePtr takes an attribute index, 0 here for Parameter, while
			// WeaponMix through WingMix use 1 to 5 in the order declared.
			v.Init(GData.GetVariableAttributePtr(m_dataPtr, 0));
			return v;
		}
	}
	public StructArray<InternalType_WeaponMix> WeaponMix
	{
		get
		{
			StructArray<InternalType_WeaponMix> v = default(StructArray<InternalType_WeaponMix>);
			// Each getter builds a new StructArray value and repeats the GData lookup, so results
			// are not shared between calls.
			v.Init(GData.GetVariableAttributePtr(m_dataPtr, 1));
			return v;
		}
	}
	public StructArray<InternalType_ClothesMix> ClothesMix
	{
		get
		{
			StructArray<InternalType_ClothesMix> v = default(StructArray<InternalType_ClothesMix>);
			v.Init(GData.GetVariableAttributePtr(m_dataPtr, 2));
			return v;
		}
	}
	public StructArray<InternalType_HairMix> HairMix
	{
		get
		{
			StructArray<InternalType_HairMix> v = default(StructArray<InternalType_HairMix>);
			v.Init(GData.GetVariableAttributePtr(m_dataPtr, 3));
			return v;
		}
	}
	public StructArray<InternalType_FootPrintMix> FootPrintMix
	{
		get
		{
			StructArray<InternalType_FootPrintMix> v = default(StructArray<InternalType_FootPrintMix>);
			v.Init(GData.GetVariableAttributePtr(m_dataPtr, 4));
			return v;
		}
	}
	public StructArray<InternalType_WingMix> WingMix
	{
		get
		{
			StructArray<InternalType_WingMix> v = default(StructArray<InternalType_WingMix>);
			v.Init(GData.GetVariableAttributePtr(m_dataPtr, 5));
			// WingMix, at index 5, is the highest attribute index this record reads.
			return v;
		}
	}
};
}
