/*
 * Reads one action row from unmanaged memory: ID, Sex, Skill and Talk as uints and ActionName and
 * Icon as strings, at offsets 2 through 22 in steps of 4, with no list fields. SingleActionArray
 * keeps a list of the wrappers.
 */
namespace dataconfig
{
	public struct SingleAction 
	{
		private System.IntPtr m_dataPtr;
		public SingleAction(System.IntPtr dataPtr)
		{
			m_dataPtr = dataPtr;
		}

		public static SingleAction Creator(System.IntPtr dataPtr)
		{
			return new SingleAction(dataPtr);
		}

		public bool Invalid()
		{
			return m_dataPtr == System.IntPtr.Zero;
		}

		public static SingleAction DummyObj = new SingleAction();
		public static System.Func<System.IntPtr, SingleAction> Ctor = Creator;


		public uint ID
		{
			get
			{
				return GData.ReadUInt32 (m_dataPtr, 2);
			}
		}

		public string ActionName
		{
			get
			{
				return GData.ReadString (m_dataPtr, 6);
			}
		}

		public uint Sex
		{
			get
			{
				return GData.ReadUInt32 (m_dataPtr, 10);
			}
		}

		public uint Skill
		{
			get
			{
				return GData.ReadUInt32 (m_dataPtr, 14);
			}
		}

		public uint Talk
		{
			get
			{
				return GData.ReadUInt32 (m_dataPtr, 18);
			}
		}

		public string Icon
		{
			get
			{
				return GData.ReadString (m_dataPtr, 22);
			}
		}

	}

	public class SingleActionArray
	{
		/// <summary>
		/// Holds the list passed to the constructor by reference; readonly stops the field from
		/// being reassigned but not the list from being changed.
		/// </summary>
		public readonly System.Collections.Generic.List<SingleAction> items;
		public SingleActionArray(System.Collections.Generic.List<SingleAction> data)
		{
			items = data;
		}
	}
}
