/*
 * Exposes one record of twelve fixed numeric fields, read at offsets 2 through 46, and one signed
 * variable-length array; each value is reread from the pointer on every access.
 */
using System;
using System.Collections.Generic;

namespace dataconfig
{
	public struct FaceCamera {
		private IntPtr m_dataPtr;

		public FaceCamera(IntPtr dataPtr)
		{

			m_dataPtr = dataPtr;

		}

		public static FaceCamera Creator(IntPtr dataPtr){
			return new FaceCamera(dataPtr);
		}

		public bool Invalid()
		{
			return m_dataPtr == IntPtr.Zero;
		}

		public static FaceCamera DummyObj;
		public static Func<IntPtr, FaceCamera> Ctor = Creator;

		public uint ModelID { get { return GData.ReadUInt32(m_dataPtr, 2); } }

		public uint weapType { get { return GData.ReadUInt32(m_dataPtr, 6); } }

		public uint Scence { get { return GData.ReadUInt32(m_dataPtr, 10); } }

		/// <summary>
		/// Built fresh on each get from variable attribute 0; as an Int32Array its elements are
		/// signed, unlike the UInt32Array used in several other records.
		/// </summary>
		public Int32Array Forward
		{
			get
			{
				Int32Array a = default(Int32Array);
				a.Init(GData.GetVariableAttributePtr(m_dataPtr, 0));
				return a;
			}
		}
		public uint HorizontalMax { get { return GData.ReadUInt32(m_dataPtr, 14); } }

		public uint VerticalMax { get { return GData.ReadUInt32(m_dataPtr, 18); } }

		public uint VerticalMin { get { return GData.ReadUInt32(m_dataPtr, 22); } }

		public uint EyeSpeed { get { return GData.ReadUInt32(m_dataPtr, 26); } }

		public uint HeadSpeed { get { return GData.ReadUInt32(m_dataPtr, 30); } }

		public uint HeadAccSpeed { get { return GData.ReadUInt32(m_dataPtr, 34); } }

		/// <summary>
		/// This field and BodyOffset are read with ReadSInt32 and so may hold negative values; all
		/// other fixed fields here are unsigned.
		/// </summary>
		public int HeadVerticalOffset { get { return GData.ReadSInt32(m_dataPtr, 38); } }

		public int BodyOffset { get { return GData.ReadSInt32(m_dataPtr, 42); } }

		/// <summary>
		/// Twelfth fixed field: 2 + 4×11 = 46.
		/// </summary>
		public uint StartDistance { get { return GData.ReadUInt32(m_dataPtr, 46); } }
	}
	public class FaceCameraArray
	{
		public readonly List<FaceCamera> items;

		public FaceCameraArray(List<FaceCamera> data)
		{
			items = data;
		}
	}
}
