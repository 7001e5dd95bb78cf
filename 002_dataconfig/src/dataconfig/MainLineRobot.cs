/*
 * Reads one MainLineRobot row through a pointer. Five uint fields use fixed positions 2 to 18,
 * while RobotMount and RobotTypeList come from variable attributes 0 and 1. Each RobotTypeList
 * element is its own pointer-backed struct with five uint fields and a TaskRing array from that
 * element's variable attribute 0. Every getter reads through GData on each access.
 */
using System;
using System.Collections.Generic;

namespace dataconfig
{
	#region datetypes
	#endregion

	#region MainLineRobot
	public struct MainLineRobot
	{
		private IntPtr m_dataPtr;

		public MainLineRobot(IntPtr dataPtr)
		{
			m_dataPtr = dataPtr;
		}

		public static MainLineRobot Creator(IntPtr dataPtr)
		{
			return new MainLineRobot(dataPtr);
		}

		public bool Invalid()
		{
			return (m_dataPtr == IntPtr.Zero);
		}

		public uint TaskID
		{
			get
			{
				return GData.ReadUInt32(m_dataPtr, 2);
			}

		}


		public uint CreateRobot
		{
			get
			{
				return GData.ReadUInt32(m_dataPtr, 6);
			}

		}


		public uint MapRobotCount
		{
			get
			{
				return GData.ReadUInt32(m_dataPtr, 10);
			}

		}


		public uint PlayerRobotCount
		{
			get
			{
				return GData.ReadUInt32(m_dataPtr, 14);
			}

		}


		public UInt32Array RobotMount
		{
			get
			{
				UInt32Array retArray = new UInt32Array();
				retArray.Init(GData.GetVariableAttributePtr(m_dataPtr, 0));
				return retArray;
			}

		}


		/// <summary>
		/// RobotPet sits at 18, right after PlayerRobotCount at 14, so the RobotMount attribute
		/// declared between them takes no fixed slot.
		/// </summary>
		public uint RobotPet
		{
			get
			{
				return GData.ReadUInt32(m_dataPtr, 18);
			}

		}


		public StructArray<InternalType_RobotTypeList> RobotTypeList
		{
			get
			{
				StructArray<InternalType_RobotTypeList> retArray = new StructArray<InternalType_RobotTypeList>();
				// Index 1 because RobotMount already uses variable attribute 0 of this record.
				retArray.Init(GData.GetVariableAttributePtr(m_dataPtr, 1));
				return retArray;
			}

		}


		public struct InternalType_RobotTypeList : ConfigInit
		{
			public static InternalType_RobotTypeList DummyObj = new InternalType_RobotTypeList();

			//inner data
			private IntPtr m_dataPtr;
			public void Init(IntPtr dataPtr)
			{
				m_dataPtr = dataPtr;
			}

			public bool Invalid()
			{
				return (m_dataPtr == IntPtr.Zero);
			}


			public uint RobotType
			{
				get
				{
					return GData.ReadUInt32(m_dataPtr, 2);
				}

			}


			public uint RobotWeight
			{
				get
				{
					return GData.ReadUInt32(m_dataPtr, 6);
				}

			}


			public uint CreateLocation
			{
				get
				{
					return GData.ReadUInt32(m_dataPtr, 10);
				}

			}


			public uint RobotParameters
			{
				get
				{
					return GData.ReadUInt32(m_dataPtr, 14);
				}

			}


			public UInt32Array TaskRing
			{
				get
				{
					UInt32Array retArray = new UInt32Array();
					// This index 0 is relative to the element's own pointer, so it does not clash
					// with the parent's RobotMount at index 0.
					retArray.Init(GData.GetVariableAttributePtr(m_dataPtr, 0));
					return retArray;
				}

			}


			/// <summary>
			/// DestructionTime follows RobotParameters at 14, again skipping over the TaskRing
			/// attribute.
			/// </summary>
			public uint DestructionTime
			{
				get
				{
					return GData.ReadUInt32(m_dataPtr, 18);
				}

			}

		}
		public static MainLineRobot DummyObj = new MainLineRobot();
		public static Func<IntPtr, MainLineRobot> Ctor = Creator;
	}

	public class MainLineRobotArray
	{
		public readonly List<MainLineRobot> items;
		public MainLineRobotArray(List<MainLineRobot> data)
		{
			this.items = data;
		}
	}
	#endregion

}
