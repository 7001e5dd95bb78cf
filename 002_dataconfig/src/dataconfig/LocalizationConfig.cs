/*
 * Reads one LocalizationConfig row through a pointer: a signed ID at position 2, followed by two
 * strings, LanguageName and SheetName, at positions 6 and 10. Each getter calls GData anew, so
 * values are never cached in the struct.
 */
using System;
using System.Collections.Generic;

namespace dataconfig
{
	#region datetypes
	#endregion

	#region LocalizationConfig
	public struct LocalizationConfig
	{
		private IntPtr m_dataPtr;

		public LocalizationConfig(IntPtr dataPtr)
		{
			m_dataPtr = dataPtr;
		}

		public static LocalizationConfig Creator(IntPtr dataPtr)
		{
			return new LocalizationConfig(dataPtr);
		}

		public bool Invalid()
		{
			return (m_dataPtr == IntPtr.Zero);
		}

		public int ID
		{
			get
			{
				return GData.ReadSInt32(m_dataPtr, 2);
			}

		}


		public string LanguageName
		{
			get
			{
				return GData.ReadString(m_dataPtr, 6);
			}

		}


		public string SheetName
		{
			get
			{
				return GData.ReadString(m_dataPtr, 10);
			}

		}


		public static LocalizationConfig DummyObj = new LocalizationConfig();
		public static Func<IntPtr, LocalizationConfig> Ctor = Creator;
	}

	public class LocalizationConfigArray
	{
		/// <summary>
		/// Keeps the list passed in by reference rather than copying it.
		/// </summary>
		public readonly List<LocalizationConfig> items;
		public LocalizationConfigArray(List<LocalizationConfig> data)
		{
			this.items = data;
		}
	}
	#endregion

}
