/*
 * Maps one LocalChinese entry from a pointer, exposing a signed ID read with ReadSInt32 at
 * position 2 and LanguageStr read as a string at position 6.
 */
using System;
using System.Collections.Generic;

namespace dataconfig
{
	#region datetypes
	#endregion

	#region LocalChinese
	public struct LocalChinese
	{
		private IntPtr m_dataPtr;

		public LocalChinese(IntPtr dataPtr)
		{
			m_dataPtr = dataPtr;
		}

		public static LocalChinese Creator(IntPtr dataPtr)
		{
			return new LocalChinese(dataPtr);
		}

		public bool Invalid()
		{
			return (m_dataPtr == IntPtr.Zero);
		}

		/// <summary>
		/// ID is an int here, unlike the uint IDs of several neighbouring records, so it is read
		/// with ReadSInt32.
		/// </summary>
		public int ID
		{
			get
			{
				return GData.ReadSInt32(m_dataPtr, 2);
			}

		}


		public string LanguageStr
		{
			get
			{
				return GData.ReadString(m_dataPtr, 6);
			}

		}


		public static LocalChinese DummyObj = new LocalChinese();
		public static Func<IntPtr, LocalChinese> Ctor = Creator;
	}

	public class LocalChineseArray
	{
		public readonly List<LocalChinese> items;
		public LocalChineseArray(List<LocalChinese> data)
		{
			this.items = data;
		}
	}
	#endregion

}
