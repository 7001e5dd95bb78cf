/*
 * Gives typed, read-only access to one VIP template row behind a raw pointer. Each property reads
 * its column through GData on every call: fixed columns by byte offset, and variable-length
 * columns by their own index. The nested InternalType_Template reads each Template element the
 * same way.
 */
using System;
using System.Collections.Generic;

namespace dataconfig {
    public struct VipTemplate {
        /// <summary>
        /// This pointer is the only state, so copies of the struct share the same row. A zero
        /// pointer marks an empty row.
        /// </summary>
        private IntPtr m_dataPtr;
        public VipTemplate(IntPtr dataPtr) {
            this.m_dataPtr = dataPtr;
        }

        static public VipTemplate Creator(IntPtr dataPtr) {
            return new VipTemplate(dataPtr);
        }

        public bool Invalid() {
            return m_dataPtr == System.IntPtr.Zero;
        }
		/// <summary>
		/// This is the default value, so its pointer is zero and Invalid() returns true.
		/// </summary>
		public static VipTemplate DummyObj = default(VipTemplate);
        /// <summary>
        /// 创建 VipTemplate 对象的委托
        /// </summary>
        public static Func<IntPtr, VipTemplate> Ctor = Creator;
		/// <summary>
		/// 列：唯一key
		/// </summary>
		public int KeyID {
			get {
				// Fixed columns sit 4 bytes apart starting at offset 2, strings included: KeyID is
				// at 2, Id at 6 and CorePrivilege at 10.
				return GData.ReadSInt32(m_dataPtr, 2);
			}
		}
		/// <summary>
		/// 列：唯一ID
		/// </summary>
		public string Id {
			get {
				return GData.ReadString(m_dataPtr, 6);
			}
		}
		/// <summary>
		/// 列：特权文本换行分割
		/// </summary>
		public StructArray<InternalType_Template> Template {
			get {
				StructArray<InternalType_Template> arr;
				arr = default(StructArray<InternalType_Template>);
				// Variable-length columns are numbered apart from the byte offsets: Template is
				// index 0 and VipLevelSwitch is index 1.
				arr.Init(GData.GetVariableAttributePtr(m_dataPtr, 0));
				return arr;
			}
		}
		/// <summary>
		/// 列：专属特权开关
		/// </summary>
		public string CorePrivilege {
			get {
				return GData.ReadString(m_dataPtr, 10);
			}
		}
		/// <summary>
		/// 列：VIP等级开启
		/// </summary>
		public UInt32Array VipLevelSwitch {
			get {
				UInt32Array arr;
				arr = default(UInt32Array);
				arr.Init(GData.GetVariableAttributePtr(m_dataPtr, 1));
				return arr;
			}
		}
/// <summary>
/// 内部结构体(as:struct InternalType_Template) - Internal structure (as: struct InternalType_Template)
/// </summary>
public struct InternalType_Template: ConfigInit {
	public static InternalType_Template DummyObj = default(InternalType_Template);
	IntPtr m_dataPtr;
    public void Init(IntPtr dataPtr) {
        m_dataPtr = dataPtr;
    }
	public bool Invalid() {
		return m_dataPtr == System.IntPtr.Zero;
	}
	/// <summary>
	/// 列：特权文本换行分割
	/// </summary>
	public string Text {
		get {
			return GData.ReadString(m_dataPtr, 2);
		}
	}
	/// <summary>
	/// 列：文本前端显示开关
	/// </summary>
	public int Type {
		get {
			return GData.ReadSInt32(m_dataPtr, 6);
		}
	}
}
}
public class VipTemplateArray {
	public readonly List<VipTemplate> items;

	public VipTemplateArray(List<VipTemplate> data)
	{
		// Keeps the caller's list itself; readonly fixes only the reference, so the list's
		// contents can still change.
		this.items = data;
	}
}
}
