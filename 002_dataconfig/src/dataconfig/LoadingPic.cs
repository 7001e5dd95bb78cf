/*
 * Gives read access to one LoadingPic record through a pointer, returning id as a uint at position
 * 2 and PicName as a string at position 6. LoadingPicArray wraps a list of them.
 */
using System;
using System.Collections.Generic;

namespace dataconfig
{
	#region datetypes
	#endregion

	#region LoadingPic
	public struct LoadingPic
	{
		private IntPtr m_dataPtr;

		public LoadingPic(IntPtr dataPtr)
		{
			m_dataPtr = dataPtr;
		}

		public static LoadingPic Creator(IntPtr dataPtr)
		{
			return new LoadingPic(dataPtr);
		}

		public bool Invalid()
		{
			return (m_dataPtr == IntPtr.Zero);
		}

		public uint id
		{
			get
			{
				return GData.ReadUInt32(m_dataPtr, 2);
			}

		}


		public string PicName
		{
			get
			{
				// PicName uses the same 4-wide step as the uint before it; LoadingPicture, which
				// shares this layout, places its next field at 10.
				return GData.ReadString(m_dataPtr, 6);
			}

		}


		public static LoadingPic DummyObj = new LoadingPic();
		public static Func<IntPtr, LoadingPic> Ctor = Creator;
	}

	public class LoadingPicArray
	{
		public readonly List<LoadingPic> items;
		public LoadingPicArray(List<LoadingPic> data)
		{
			this.items = data;
		}
	}
	#endregion

}
