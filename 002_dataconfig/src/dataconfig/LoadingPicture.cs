/*
 * Reads one LoadingPicture row through a pointer: an id, a PicName string and four uint fields,
 * each fetched by GData from its own position on every access. It keeps the LoadingPic layout for
 * id and PicName at positions 2 and 6.
 */
using System;
using System.Collections.Generic;

namespace dataconfig
{
	#region datetypes
	#endregion

	#region LoadingPicture
	public struct LoadingPicture
	{
		private IntPtr m_dataPtr;

		public LoadingPicture(IntPtr dataPtr)
		{
			m_dataPtr = dataPtr;
		}

		public static LoadingPicture Creator(IntPtr dataPtr)
		{
			return new LoadingPicture(dataPtr);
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
				return GData.ReadString(m_dataPtr, 6);
			}

		}


		/// <summary>
		/// Positions continue in steps of 4 after the string at 6, so the string occupies one
		/// 4-wide slot just like a uint.
		/// </summary>
		public uint LoadingRule
		{
			get
			{
				return GData.ReadUInt32(m_dataPtr, 10);
			}

		}


		public uint MinDate
		{
			get
			{
				return GData.ReadUInt32(m_dataPtr, 14);
			}

		}


		public uint MaxDate
		{
			get
			{
				return GData.ReadUInt32(m_dataPtr, 18);
			}

		}


		public uint Probability
		{
			get
			{
				return GData.ReadUInt32(m_dataPtr, 22);
			}

		}


		public static LoadingPicture DummyObj = new LoadingPicture();
		public static Func<IntPtr, LoadingPicture> Ctor = Creator;
	}

	public class LoadingPictureArray
	{
		public readonly List<LoadingPicture> items;
		public LoadingPictureArray(List<LoadingPicture> data)
		{
			this.items = data;
		}
	}
	#endregion

}
