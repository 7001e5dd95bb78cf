/*
 * Reads one row of a boss robot table from unmanaged memory. The fixed uint fields run from offset
 * 2 to 50 in steps of 4. Two numeric lists, LevelCorrection and TimeLag, are taken from
 * variable-field indexes 0 and 1. ShijieBossRobotArray stores a list of the row wrappers.
 */
namespace dataconfig
{
	public struct ShijieBossRobot 
	{
		private System.IntPtr m_dataPtr;
		public ShijieBossRobot(System.IntPtr dataPtr)
		{
			m_dataPtr = dataPtr;
		}

		public static ShijieBossRobot Creator(System.IntPtr dataPtr)
		{
			return new ShijieBossRobot(dataPtr);
		}

		public bool Invalid()
		{
			return m_dataPtr == System.IntPtr.Zero;
		}

		public static ShijieBossRobot DummyObj = new ShijieBossRobot();
		public static System.Func<System.IntPtr, ShijieBossRobot> Ctor = Creator;


		public uint GroupID
		{
			get
			{
				return GData.ReadUInt32 (m_dataPtr, 2);
			}
		}

		public uint StartAdd
		{
			get
			{
				return GData.ReadUInt32 (m_dataPtr, 6);
			}
		}

		public uint EndAdd
		{
			get
			{
				return GData.ReadUInt32 (m_dataPtr, 10);
			}
		}

		public uint OpenWorldLevel
		{
			get
			{
				return GData.ReadUInt32 (m_dataPtr, 14);
			}
		}

		public uint MapRobotCount
		{
			get
			{
				return GData.ReadUInt32 (m_dataPtr, 18);
			}
		}

		public Int32Array LevelCorrection
		{
			get
			{
				// The elements here are read as a signed Int32Array, while TimeLag uses the
				// unsigned UInt32Array.
				Int32Array data = new Int32Array();
				data.Init(GData.GetVariableAttributePtr(m_dataPtr, 0));
				return data;
			}
		}

		public dataconfig.UInt32Array TimeLag
		{
			get
			{
				dataconfig.UInt32Array data = new dataconfig.UInt32Array();
				data.Init(GData.GetVariableAttributePtr(m_dataPtr, 1));
				return data;
			}
		}

		public uint BossHP_01
		{
			get
			{
				// Offset 22 continues straight on from MapRobotCount at 18, because the two lists
				// take no fixed slot.
				return GData.ReadUInt32 (m_dataPtr, 22);
			}
		}

		/// <summary>
		/// The three BossHP and Probability pairs alternate, so pair n sits at 22 + 8(n-1) and 26 +
		/// 8(n-1). For example, pair 3 is at 38 and 42, and DestructionTime1 follows at 46.
		/// </summary>
		public uint Probability_01
		{
			get
			{
				return GData.ReadUInt32 (m_dataPtr, 26);
			}
		}

		public uint BossHP_02
		{
			get
			{
				return GData.ReadUInt32 (m_dataPtr, 30);
			}
		}

		public uint Probability_02
		{
			get
			{
				return GData.ReadUInt32 (m_dataPtr, 34);
			}
		}

		public uint BossHP_03
		{
			get
			{
				return GData.ReadUInt32 (m_dataPtr, 38);
			}
		}

		public uint Probability_03
		{
			get
			{
				return GData.ReadUInt32 (m_dataPtr, 42);
			}
		}

		public uint DestructionTime1
		{
			get
			{
				return GData.ReadUInt32 (m_dataPtr, 46);
			}
		}

		public uint DestructionTime2
		{
			get
			{
				return GData.ReadUInt32 (m_dataPtr, 50);
			}
		}

	}

	public class ShijieBossRobotArray
	{
		public readonly System.Collections.Generic.List<ShijieBossRobot> items;
		public ShijieBossRobotArray(System.Collections.Generic.List<ShijieBossRobot> data)
		{
			items = data;
		}
	}
}
