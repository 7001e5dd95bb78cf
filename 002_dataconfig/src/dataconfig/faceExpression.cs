/*
 * Exposes one record of sixteen fixed numeric fields and six variable-length arrays. Fixed fields
 * sit at offsets 2 through 62 in steps of four, while the arrays are looked up by attribute
 * indices 0 through 5. The two numberings are independent, so arrays declared in the middle do not
 * push later offsets. Every property goes back to GData on each read.
 */
using System;
using System.Collections.Generic;

namespace dataconfig
{
	public struct faceExpression {
		private IntPtr m_dataPtr;

		public faceExpression(IntPtr dataPtr)
		{

			m_dataPtr = dataPtr;

		}

		public static faceExpression Creator(IntPtr dataPtr){
			return new faceExpression(dataPtr);
		}

		public bool Invalid()
		{
			return m_dataPtr == IntPtr.Zero;
		}

		public static faceExpression DummyObj;
		public static Func<IntPtr, faceExpression> Ctor = Creator;

		public uint ModelID { get { return GData.ReadUInt32(m_dataPtr, 2); } }

		/// <summary>
		/// The four offest fields are read with ReadSInt32 and may be negative; every other fixed
		/// field here is unsigned.
		/// </summary>
		public int offestLEye { get { return GData.ReadSInt32(m_dataPtr, 6); } }

		public int offestREye { get { return GData.ReadSInt32(m_dataPtr, 10); } }

		public int offestDownLEye { get { return GData.ReadSInt32(m_dataPtr, 14); } }

		public int offestDownREye { get { return GData.ReadSInt32(m_dataPtr, 18); } }

		public uint downFrames1 { get { return GData.ReadUInt32(m_dataPtr, 22); } }

		public uint downFrames1Precent { get { return GData.ReadUInt32(m_dataPtr, 26); } }

		public uint downFrames2 { get { return GData.ReadUInt32(m_dataPtr, 30); } }

		public uint upFrames { get { return GData.ReadUInt32(m_dataPtr, 34); } }

		public uint upFramesStop { get { return GData.ReadUInt32(m_dataPtr, 38); } }

		public uint spaceTime { get { return GData.ReadUInt32(m_dataPtr, 42); } }

		public uint EyeSpaceTime { get { return GData.ReadUInt32(m_dataPtr, 46); } }

		public uint EyeRotaTime { get { return GData.ReadUInt32(m_dataPtr, 50); } }

		public UInt32Array EyeStopTime
		{
			get
			{
				UInt32Array a = default(UInt32Array);
				a.Init(GData.GetVariableAttributePtr(m_dataPtr, 0));
				return a;
			}
		}
		/// <summary>
		/// Index 1 follows EyeStopTime's index 0; each array property uses its own attribute index
		/// in declaration order.
		/// </summary>
		public UInt32Array EyeRota
		{
			get
			{
				UInt32Array a = default(UInt32Array);
				a.Init(GData.GetVariableAttributePtr(m_dataPtr, 1));
				return a;
			}
		}
		/// <summary>
		/// The four mouth range arrays, at indices 2 to 5, are Int32Array and hold signed elements,
		/// unlike the two eye arrays.
		/// </summary>
		public Int32Array mouthPosRange
		{
			get
			{
				Int32Array a = default(Int32Array);
				a.Init(GData.GetVariableAttributePtr(m_dataPtr, 2));
				return a;
			}
		}
		public Int32Array mouthRotaRange
		{
			get
			{
				Int32Array a = default(Int32Array);
				a.Init(GData.GetVariableAttributePtr(m_dataPtr, 3));
				return a;
			}
		}
		public Int32Array mouthDownRange
		{
			get
			{
				Int32Array a = default(Int32Array);
				a.Init(GData.GetVariableAttributePtr(m_dataPtr, 4));
				return a;
			}
		}
		public Int32Array mouthUpRange
		{
			get
			{
				Int32Array a = default(Int32Array);
				a.Init(GData.GetVariableAttributePtr(m_dataPtr, 5));
				return a;
			}
		}
		/// <summary>
		/// Resumes the fixed offsets at 54 directly after EyeRotaTime at 50, leaving no room for
		/// the six arrays above.
		/// </summary>
		public uint mouthMoveTime { get { return GData.ReadUInt32(m_dataPtr, 54); } }

		public uint mouthMoveStopTime { get { return GData.ReadUInt32(m_dataPtr, 58); } }

		public uint mouthKeepTime { get { return GData.ReadUInt32(m_dataPtr, 62); } }
	}
	public class faceExpressionArray
	{
		public readonly List<faceExpression> items;

		public faceExpressionArray(List<faceExpression> data)
		{
			items = data;
		}
	}
}
