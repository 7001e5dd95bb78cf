/*
 * Read-only views of menu records. A tabmenu wraps a pointer to one record and reads its fixed
 * fields through GData at offsets 2, 6, 10 and 14. Its childMenu list, and each child's optionsID
 * list, are reached by index through GData.GetVariableAttributePtr. The nested child type
 * implements ConfigInit, so it gets its pointer from Init rather than from a constructor.
 */
using System;
using System.Collections.Generic;
using UnityEngine;



namespace dataconfig
{
	public struct tabmenu
	{
		public struct InternalType_childMenu : ConfigInit
		{
			public static InternalType_childMenu DummyObj = new InternalType_childMenu();

			private IntPtr m_dataPtr;
			public void Init(IntPtr dataPtr)
			{
				m_dataPtr = dataPtr;
			}

			public bool Invalid()
			{
				return m_dataPtr == IntPtr.Zero;
			}

			/// <summary>
			/// 子菜单名字
			/// </summary>
			public string childName
			{
				get{return GData.ReadString(m_dataPtr, 2);}
			}

			/// <summary>
			/// 展示摄像机ID
			/// </summary>
			public uint CameraID
			{
				get{return GData.ReadUInt32(m_dataPtr, 6);}
			}

			/// <summary>
			/// 子菜单图片名
			/// </summary>
			public string spriteName
			{
				get{return GData.ReadString(m_dataPtr, 10);}
			}

			/// <summary>
			/// 孙子菜单
			/// </summary>
			public UInt32Array optionsID
			{
				// Variable-length attribute 0 of the child's own record, counted apart from the
				// fixed offsets above; each read builds a new UInt32Array wrapper.
				get{UInt32Array data = new UInt32Array(); data.Init( GData.GetVariableAttributePtr(m_dataPtr, 0) ); return data;}
			}
		}

		private IntPtr m_dataPtr;
		public tabmenu(IntPtr dataPtr)
		{
			m_dataPtr = dataPtr;
		}

		static public tabmenu Creator(IntPtr dataPtr)
		{
			return new tabmenu(dataPtr);
		}

		public static tabmenu DummyObj = new tabmenu();
		/// <summary>
		/// Factory delegate bound to Creator, for code that builds rows from raw pointers.
		/// </summary>
		public static Func<IntPtr, tabmenu> Ctor = Creator;

		public bool Invalid()
		{
			return m_dataPtr == IntPtr.Zero;
		}

		/// <summary>
		/// 编号
		/// </summary>
		public uint ID
		{
			get{return GData.ReadUInt32(m_dataPtr, 2);}
		}

		/// <summary>
		/// 菜单页编号
		/// </summary>
		public uint menuID
		{
			get{return GData.ReadUInt32(m_dataPtr, 6);}
		}

		/// <summary>
		/// 备注
		/// </summary>
		public string chbeizhu
		{
			get{return GData.ReadString(m_dataPtr, 10);}
		}

		/// <summary>
		/// 名称
		/// </summary>
		public string meanName
		{
			get{return GData.ReadString(m_dataPtr, 14);}
		}

		/// <summary>
		/// 子菜单
		/// </summary>
		public StructArray<InternalType_childMenu> childMenu
		{
			get{StructArray<InternalType_childMenu> data = new StructArray<InternalType_childMenu>(); data.Init( GData.GetVariableAttributePtr(m_dataPtr, 0) ); return data;}
		}
	}

	/// <summary>
	/// 菜单表
	/// </summary>
	public class tabmenuArray
	{
		public readonly List<tabmenu> items;

		public tabmenuArray(List<tabmenu> data)
		{
			items = data;
		}
	}
}
