/*
 * Wraps one equipment-part record in unmanaged memory and reads a uint at offset 2 and a string at
 * offset 6 through GData; ShiLingEquipPartArray stores a list of these records as it is passed in.
 */
namespace dataconfig
{
	public struct ShiLingEquipPart 
	{
		private System.IntPtr m_dataPtr;
		public ShiLingEquipPart(System.IntPtr dataPtr)
		{
			m_dataPtr = dataPtr;
		}

		public static ShiLingEquipPart Creator(System.IntPtr dataPtr)
		{
			return new ShiLingEquipPart(dataPtr);
		}

		/// <summary>
		/// True for default or DummyObj instances, whose pointer is zero.
		/// </summary>
		public bool Invalid()
		{
			return m_dataPtr == System.IntPtr.Zero;
		}

		public static ShiLingEquipPart DummyObj = new ShiLingEquipPart();
		public static System.Func<System.IntPtr, ShiLingEquipPart> Ctor = Creator;


		public uint EquipPart
		{
			get
			{
				return GData.ReadUInt32 (m_dataPtr, 2);
			}
		}

		public string PartName
		{
			get
			{
				return GData.ReadString (m_dataPtr, 6);
			}
		}

	}

	public class ShiLingEquipPartArray
	{
		public readonly System.Collections.Generic.List<ShiLingEquipPart> items;
		public ShiLingEquipPartArray(System.Collections.Generic.List<ShiLingEquipPart> data)
		{
			items = data;
		}
	}
}
