/*
 * Wraps one level-consumption row in unmanaged memory and reads ItemID at offset 2 and
 * ExperienceBonus at offset 6 as uints through GData each time they are asked for.
 */
namespace dataconfig
{
	public struct ShiLingLevelConsumption 
	{
		private System.IntPtr m_dataPtr;
		public ShiLingLevelConsumption(System.IntPtr dataPtr)
		{
			m_dataPtr = dataPtr;
		}

		public static ShiLingLevelConsumption Creator(System.IntPtr dataPtr)
		{
			return new ShiLingLevelConsumption(dataPtr);
		}

		/// <summary>
		/// Checks only for a zero pointer. The getters below read through the pointer without this
		/// check, so they rely on the caller having a real record.
		/// </summary>
		public bool Invalid()
		{
			return m_dataPtr == System.IntPtr.Zero;
		}

		public static ShiLingLevelConsumption DummyObj = new ShiLingLevelConsumption();
		public static System.Func<System.IntPtr, ShiLingLevelConsumption> Ctor = Creator;


		public uint ItemID
		{
			get
			{
				return GData.ReadUInt32 (m_dataPtr, 2);
			}
		}

		public uint ExperienceBonus
		{
			get
			{
				return GData.ReadUInt32 (m_dataPtr, 6);
			}
		}

	}

	public class ShiLingLevelConsumptionArray
	{
		public readonly System.Collections.Generic.List<ShiLingLevelConsumption> items;
		public ShiLingLevelConsumptionArray(System.Collections.Generic.List<ShiLingLevelConsumption> data)
		{
			items = data;
		}
	}
}
