/*
 * Exposes a task table as read-only views over records in memory. A taskInfo wraps one record's
 * pointer, and each property reads through GData on demand: fixed numbers and strings sit at
 * offsets 2 to 114 in steps of 4, and variable-length lists are reached through
 * GData.GetVariableAttributePtr with indices 0 to 16. List properties return UInt32Array,
 * Int32Array or StructArray wrappers whose elements are the nested InternalType_ structs, and
 * these get their pointer through ConfigInit.Init. Nothing is cached, so every read goes back to
 * the record; taskInfoArray only keeps the list of rows it was given.
 */
using System;
using System.Collections.Generic;
using UnityEngine;



namespace dataconfig
{
	public struct taskInfo
	{
		/// <summary>
		/// One entry of the AfterComplete list, with three unsigned fields at offsets 2, 6 and 10
		/// read through the pointer set by Init.
		/// </summary>
		public struct InternalType_AfterComplete : ConfigInit
		{
			public static InternalType_AfterComplete DummyObj = new InternalType_AfterComplete();

			private IntPtr m_dataPtr;
			/// <summary>
			/// Sets the record pointer; until it is called the pointer is zero and Invalid is true.
			/// Because this is a struct, Init only changes the copy it is called on.
			/// </summary>
			public void Init(IntPtr dataPtr)
			{
				m_dataPtr = dataPtr;
			}

			public bool Invalid()
			{
				return m_dataPtr == IntPtr.Zero;
			}

			/// <summary>
			/// 执行动作类型
			/// </summary>
			public uint ActionID
			{
				get{return GData.ReadUInt32(m_dataPtr, 2);}
			}

			/// <summary>
			/// 参数
			/// </summary>
			public uint param1
			{
				get{return GData.ReadUInt32(m_dataPtr, 6);}
			}

			/// <summary>
			/// 参数
			/// </summary>
			public uint param2
			{
				get{return GData.ReadUInt32(m_dataPtr, 10);}
			}
		}

		/// <summary>
		/// One completion condition. Its fixed fields sit at offsets 2 to 30, and its two lists use
		/// their own variable-attribute indices 0 and 1, so adding a fixed field does not shift the
		/// list indices.
		/// </summary>
		public struct InternalType_CompleteLimit : ConfigInit
		{
			public static InternalType_CompleteLimit DummyObj = new InternalType_CompleteLimit();

			private IntPtr m_dataPtr;
			public void Init(IntPtr dataPtr)
			{
				m_dataPtr = dataPtr;
			}

			public bool Invalid()
			{
				return m_dataPtr == IntPtr.Zero;
			}

			/// <summary>
			/// 是否为必需条件
			/// </summary>
			public uint IsMust
			{
				get{return GData.ReadUInt32(m_dataPtr, 2);}
			}

			/// <summary>
			/// 类型
			/// </summary>
			public uint ActionType
			{
				get{return GData.ReadUInt32(m_dataPtr, 6);}
			}

			/// <summary>
			/// 参数1
			/// </summary>
			public Int32 Param
			{
				// Read with ReadSInt32 while the fields around it use ReadUInt32, so a stored
				// negative value comes back negative here.
				get{return GData.ReadSInt32(m_dataPtr, 10);}
			}

			/// <summary>
			/// 参数22
			/// </summary>
			public uint Param2
			{
				get{return GData.ReadUInt32(m_dataPtr, 14);}
			}

			/// <summary>
			/// 需求数量
			/// </summary>
			public uint NeedNum
			{
				get{return GData.ReadUInt32(m_dataPtr, 18);}
			}

			/// <summary>
			/// 参数3
			/// </summary>
			public Int32Array TargetInfo
			{
				get{Int32Array data = new Int32Array(); data.Init( GData.GetVariableAttributePtr(m_dataPtr, 0) ); return data;}
			}

			/// <summary>
			/// 是否需要特殊展示
			/// </summary>
			public uint IsSpecial
			{
				get{return GData.ReadUInt32(m_dataPtr, 22);}
			}

			/// <summary>
			/// 参数4
			/// </summary>
			public Int32Array TargetPositions
			{
				// Index 1 follows TargetInfo's index 0; the offsets 22 and 26 between them belong
				// to the fixed-field sequence, which is counted separately.
				get{Int32Array data = new Int32Array(); data.Init( GData.GetVariableAttributePtr(m_dataPtr, 1) ); return data;}
			}

			/// <summary>
			/// 任务描述
			/// </summary>
			public string TaskDes
			{
				get{return GData.ReadString(m_dataPtr, 26);}
			}

			/// <summary>
			/// 完成任务描述
			/// </summary>
			public string FinishDes
			{
				get{return GData.ReadString(m_dataPtr, 30);}
			}
		}

		/// <summary>
		/// An item grant, with ItemID at offset 2 and Num at offset 6.
		/// </summary>
		public struct InternalType_NomalAward : ConfigInit
		{
			public static InternalType_NomalAward DummyObj = new InternalType_NomalAward();

			private IntPtr m_dataPtr;
			public void Init(IntPtr dataPtr)
			{
				m_dataPtr = dataPtr;
			}

			public bool Invalid()
			{
				return m_dataPtr == IntPtr.Zero;
			}

			/// <summary>
			/// 物品id
			/// </summary>
			public uint ItemID
			{
				get{return GData.ReadUInt32(m_dataPtr, 2);}
			}

			/// <summary>
			/// 发放数量
			/// </summary>
			public uint Num
			{
				get{return GData.ReadUInt32(m_dataPtr, 6);}
			}
		}

		/// <summary>
		/// One weighted entry: Weight at offset 2, then ItemID and Num at 6 and 10.
		/// </summary>
		public struct InternalType_RandomAward : ConfigInit
		{
			public static InternalType_RandomAward DummyObj = new InternalType_RandomAward();

			private IntPtr m_dataPtr;
			public void Init(IntPtr dataPtr)
			{
				m_dataPtr = dataPtr;
			}

			public bool Invalid()
			{
				return m_dataPtr == IntPtr.Zero;
			}

			/// <summary>
			/// 权重
			/// </summary>
			public uint Weight
			{
				get{return GData.ReadUInt32(m_dataPtr, 2);}
			}

			/// <summary>
			/// 物品ID
			/// </summary>
			public uint ItemID
			{
				get{return GData.ReadUInt32(m_dataPtr, 6);}
			}

			/// <summary>
			/// 物品数量
			/// </summary>
			public uint Num
			{
				get{return GData.ReadUInt32(m_dataPtr, 10);}
			}
		}

		/// <summary>
		/// Holds no fixed fields, only its own SigleAward list at variable index 0, so ChooseAward
		/// is a list of groups, each group a list of item-and-count pairs.
		/// </summary>
		public struct InternalType_ChooseAward : ConfigInit
		{
			public static InternalType_ChooseAward DummyObj = new InternalType_ChooseAward();

			private IntPtr m_dataPtr;
			public void Init(IntPtr dataPtr)
			{
				m_dataPtr = dataPtr;
			}

			public bool Invalid()
			{
				return m_dataPtr == IntPtr.Zero;
			}

			/// <summary>
			/// An item-and-count pair inside a ChooseAward group, at offsets 2 and 6 of its own
			/// record.
			/// </summary>
			public struct InternalType_SigleAward : ConfigInit
			{
				public static InternalType_SigleAward DummyObj = new InternalType_SigleAward();

				private IntPtr m_dataPtr;
				public void Init(IntPtr dataPtr)
				{
					m_dataPtr = dataPtr;
				}

				public bool Invalid()
				{
					return m_dataPtr == IntPtr.Zero;
				}

				/// <summary>
				/// 物品ID
				/// </summary>
				public uint ItemID
				{
					get{return GData.ReadUInt32(m_dataPtr, 2);}
				}

				/// <summary>
				/// 物品数量
				/// </summary>
				public uint Num
				{
					get{return GData.ReadUInt32(m_dataPtr, 6);}
				}
			}

			public StructArray<InternalType_SigleAward> SigleAward
			{
				// Reads variable attribute 0 of this group's record, not of the task row.
				get{StructArray<InternalType_SigleAward> data = new StructArray<InternalType_SigleAward>(); data.Init( GData.GetVariableAttributePtr(m_dataPtr, 0) ); return data;}
			}
		}

		/// <summary>
		/// Has only Init and Invalid and no field readers, so an element of GetItem can be checked
		/// for validity but yields no values.
		/// </summary>
		public struct InternalType_GetItem : ConfigInit
		{
			public static InternalType_GetItem DummyObj = new InternalType_GetItem();

			private IntPtr m_dataPtr;
			public void Init(IntPtr dataPtr)
			{
				m_dataPtr = dataPtr;
			}

			public bool Invalid()
			{
				return m_dataPtr == IntPtr.Zero;
			}
		}

		/// <summary>
		/// A job-specific grant, with JobID, ItemID and Num at offsets 2, 6 and 10.
		/// </summary>
		public struct InternalType_JobAward : ConfigInit
		{
			public static InternalType_JobAward DummyObj = new InternalType_JobAward();

			private IntPtr m_dataPtr;
			public void Init(IntPtr dataPtr)
			{
				m_dataPtr = dataPtr;
			}

			public bool Invalid()
			{
				return m_dataPtr == IntPtr.Zero;
			}

			/// <summary>
			/// 职业
			/// </summary>
			public uint JobID
			{
				get{return GData.ReadUInt32(m_dataPtr, 2);}
			}

			/// <summary>
			/// 物品ID
			/// </summary>
			public uint ItemID
			{
				get{return GData.ReadUInt32(m_dataPtr, 6);}
			}

			/// <summary>
			/// 物品数量
			/// </summary>
			public uint Num
			{
				get{return GData.ReadUInt32(m_dataPtr, 10);}
			}
		}

		/// <summary>
		/// None of the properties below test this pointer before reading relative to it, so Invalid
		/// is the check to use on rows such as DummyObj.
		/// </summary>
		private IntPtr m_dataPtr;
		public taskInfo(IntPtr dataPtr)
		{
			m_dataPtr = dataPtr;
		}

		static public taskInfo Creator(IntPtr dataPtr)
		{
			return new taskInfo(dataPtr);
		}

		/// <summary>
		/// Default row with a zero pointer, so its Invalid returns true.
		/// </summary>
		public static taskInfo DummyObj = new taskInfo();
		/// <summary>
		/// Factory bound to Creator, giving generic code a way to build a taskInfo from a raw
		/// pointer.
		/// </summary>
		public static Func<IntPtr, taskInfo> Ctor = Creator;

		public bool Invalid()
		{
			return m_dataPtr == IntPtr.Zero;
		}

		/// <summary>
		/// 任务ID
		/// </summary>
		public uint ID
		{
			// Fixed fields run in declaration order at 2 plus 4 times their position: ID, at
			// position 0, is at 2; AutoTask, at position 28, is at 2 + 112 = 114.
			get{return GData.ReadUInt32(m_dataPtr, 2);}
		}

		/// <summary>
		/// 任务名称
		/// </summary>
		public string Title
		{
			get{return GData.ReadString(m_dataPtr, 6);}
		}

		/// <summary>
		/// 任务描述
		/// </summary>
		public string Desc
		{
			get{return GData.ReadString(m_dataPtr, 10);}
		}

		/// <summary>
		/// 任务类型
		/// </summary>
		public uint TaskType
		{
			get{return GData.ReadUInt32(m_dataPtr, 14);}
		}

		/// <summary>
		/// 领取接取任务
		/// </summary>
		public UInt32Array GetTaskNpcID
		{
			// Variable-length lists are numbered separately from fixed fields, 0 to 16 in
			// declaration order. Each read creates a new wrapper and asks GData again, so keep the
			// result in a local when iterating.
			get{UInt32Array data = new UInt32Array(); data.Init( GData.GetVariableAttributePtr(m_dataPtr, 0) ); return data;}
		}

		/// <summary>
		/// 领取任务时候npc的对话
		/// </summary>
		public uint GetTalkID
		{
			get{return GData.ReadUInt32(m_dataPtr, 18);}
		}

		/// <summary>
		/// 正在进行提交任务的NPCID
		/// </summary>
		public UInt32Array WorkingTaskNpcID
		{
			// Index 1; the fixed GetTalkID at offset 18, which lies between this and GetTaskNpcID,
			// does not use up a list index.
			get{UInt32Array data = new UInt32Array(); data.Init( GData.GetVariableAttributePtr(m_dataPtr, 1) ); return data;}
		}

		/// <summary>
		/// 正在进行时候NPC对话，若为可触碰完成类任务，此表为任务开始时NPC对话
		/// </summary>
		public uint WorkingTalkID
		{
			get{return GData.ReadUInt32(m_dataPtr, 22);}
		}

		/// <summary>
		/// 完成提交任务的NPCID
		/// </summary>
		public UInt32Array FinishTaskNpcID
		{
			get{UInt32Array data = new UInt32Array(); data.Init( GData.GetVariableAttributePtr(m_dataPtr, 2) ); return data;}
		}

		/// <summary>
		/// 完成任务时NPC对话，若为可触碰完成类任务，此表为任务结束时NPC对话
		/// </summary>
		public uint FinishTalkID
		{
			get{return GData.ReadUInt32(m_dataPtr, 26);}
		}

		/// <summary>
		/// 完成任务时限，0为无任务
		/// </summary>
		public uint TimeLimit
		{
			get{return GData.ReadUInt32(m_dataPtr, 30);}
		}

		/// <summary>
		/// 是否可放弃
		/// </summary>
		public uint IsCanGiveUp
		{
			get{return GData.ReadUInt32(m_dataPtr, 34);}
		}

		/// <summary>
		/// 下一个任务
		/// </summary>
		public UInt32Array NextTask
		{
			// Index 3 follows FinishTaskNpcID's 2, skipping over the fixed fields at offsets 26 to
			// 34.
			get{UInt32Array data = new UInt32Array(); data.Init( GData.GetVariableAttributePtr(m_dataPtr, 3) ); return data;}
		}

		/// <summary>
		/// 是否直接领取奖励
		/// </summary>
		public uint IsDerictAward
		{
			get{return GData.ReadUInt32(m_dataPtr, 38);}
		}

		/// <summary>
		/// 是否限需要找NPC来领取奖励，是1否0
		/// </summary>
		public uint IsGetRewardWithNpc
		{
			get{return GData.ReadUInt32(m_dataPtr, 42);}
		}

		/// <summary>
		/// 前置任务列表
		/// </summary>
		public UInt32Array BeforTaskList
		{
			get{UInt32Array data = new UInt32Array(); data.Init( GData.GetVariableAttributePtr(m_dataPtr, 4) ); return data;}
		}

		/// <summary>
		/// 从属任务
		/// </summary>
		public uint BelongTask
		{
			get{return GData.ReadUInt32(m_dataPtr, 46);}
		}

		/// <summary>
		/// 场景切换执行列表
		/// </summary>
		public UInt32Array ChangeScenceID
		{
			get{UInt32Array data = new UInt32Array(); data.Init( GData.GetVariableAttributePtr(m_dataPtr, 5) ); return data;}
		}

		/// <summary>
		/// 完成后执行动作
		/// </summary>
		public StructArray<InternalType_AfterComplete> AfterComplete
		{
			// Entries are InternalType_AfterComplete views, each over its own record inside list
			// 6.
			get{StructArray<InternalType_AfterComplete> data = new StructArray<InternalType_AfterComplete>(); data.Init( GData.GetVariableAttributePtr(m_dataPtr, 6) ); return data;}
		}

		/// <summary>
		/// NPC参数
		/// </summary>
		public UInt32Array NPCparam
		{
			get{UInt32Array data = new UInt32Array(); data.Init( GData.GetVariableAttributePtr(m_dataPtr, 7) ); return data;}
		}

		/// <summary>
		/// 任务最小等级
		/// </summary>
		public uint LevelMin
		{
			get{return GData.ReadUInt32(m_dataPtr, 50);}
		}

		/// <summary>
		/// 任务最大等级
		/// </summary>
		public uint LevelMax
		{
			get{return GData.ReadUInt32(m_dataPtr, 54);}
		}

		/// <summary>
		/// 必需条件数量
		/// </summary>
		public uint MustCount
		{
			get{return GData.ReadUInt32(m_dataPtr, 58);}
		}

		/// <summary>
		/// 完成条件
		/// </summary>
		public StructArray<InternalType_CompleteLimit> CompleteLimit
		{
			// List 8 of InternalType_CompleteLimit conditions; each entry's own lists are reached
			// from that entry's pointer.
			get{StructArray<InternalType_CompleteLimit> data = new StructArray<InternalType_CompleteLimit>(); data.Init( GData.GetVariableAttributePtr(m_dataPtr, 8) ); return data;}
		}

		/// <summary>
		/// 金币与绑定金币奖励，0为不发放
		/// </summary>
		public uint GoldNum
		{
			get{return GData.ReadUInt32(m_dataPtr, 62);}
		}

		/// <summary>
		/// 经验奖励
		/// </summary>
		public uint EXPNum
		{
			get{return GData.ReadUInt32(m_dataPtr, 66);}
		}

		/// <summary>
		/// 普通奖励
		/// </summary>
		public StructArray<InternalType_NomalAward> NomalAward
		{
			get{StructArray<InternalType_NomalAward> data = new StructArray<InternalType_NomalAward>(); data.Init( GData.GetVariableAttributePtr(m_dataPtr, 9) ); return data;}
		}

		/// <summary>
		/// 随机奖励
		/// </summary>
		public StructArray<InternalType_RandomAward> RandomAward
		{
			// List 10 of weighted entries; each element is an InternalType_RandomAward view.
			get{StructArray<InternalType_RandomAward> data = new StructArray<InternalType_RandomAward>(); data.Init( GData.GetVariableAttributePtr(m_dataPtr, 10) ); return data;}
		}

		/// <summary>
		/// 可选奖励
		/// </summary>
		public StructArray<InternalType_ChooseAward> ChooseAward
		{
			// List 11, a list of groups; reaching an item means going through each group's
			// SigleAward list in turn.
			get{StructArray<InternalType_ChooseAward> data = new StructArray<InternalType_ChooseAward>(); data.Init( GData.GetVariableAttributePtr(m_dataPtr, 11) ); return data;}
		}

		/// <summary>
		/// 任务将要领取的物品ID，接任务时给的ID
		/// </summary>
		public uint PickID
		{
			get{return GData.ReadUInt32(m_dataPtr, 70);}
		}

		/// <summary>
		/// 任务开始预加载怪物
		/// </summary>
		public uint TaskMonstePreload
		{
			get{return GData.ReadUInt32(m_dataPtr, 74);}
		}

		/// <summary>
		/// 领取奖励任务可领取的物品
		/// </summary>
		public StructArray<InternalType_GetItem> GetItem
		{
			// List 12; its elements expose only Invalid.
			get{StructArray<InternalType_GetItem> data = new StructArray<InternalType_GetItem>(); data.Init( GData.GetVariableAttributePtr(m_dataPtr, 12) ); return data;}
		}

		/// <summary>
		/// 职业奖励
		/// </summary>
		public StructArray<InternalType_JobAward> JobAward
		{
			get{StructArray<InternalType_JobAward> data = new StructArray<InternalType_JobAward>(); data.Init( GData.GetVariableAttributePtr(m_dataPtr, 13) ); return data;}
		}

		/// <summary>
		/// 不自动寻路的特殊任务
		/// </summary>
		public uint SpecialTask
		{
			get{return GData.ReadUInt32(m_dataPtr, 78);}
		}

		/// <summary>
		/// 切换背景音乐名称，0表示不修改
		/// </summary>
		public string changeBGM
		{
			// A string read from offset 82, in the same 4-wide slot spacing as the numeric fields.
			get{return GData.ReadString(m_dataPtr, 82);}
		}

		/// <summary>
		/// 原任务ID
		/// </summary>
		public UInt32Array ToptaskID
		{
			// List 14; the next list, ArrowEffect, is 15, with the fixed fields Finisheffect,
			// TaskRank and LevelID in between.
			get{UInt32Array data = new UInt32Array(); data.Init( GData.GetVariableAttributePtr(m_dataPtr, 14) ); return data;}
		}

		/// <summary>
		/// 领取任务显示的特效
		/// </summary>
		public uint Finisheffect
		{
			get{return GData.ReadUInt32(m_dataPtr, 86);}
		}

		/// <summary>
		/// 任务ID
		/// </summary>
		public uint TaskRank
		{
			get{return GData.ReadUInt32(m_dataPtr, 90);}
		}

		/// <summary>
		/// 等级ID
		/// </summary>
		public uint LevelID
		{
			get{return GData.ReadUInt32(m_dataPtr, 94);}
		}

		/// <summary>
		/// 指引特效NPC，若为0，则指引默认值后续响应配置
		/// </summary>
		public UInt32Array ArrowEffect
		{
			get{UInt32Array data = new UInt32Array(); data.Init( GData.GetVariableAttributePtr(m_dataPtr, 15) ); return data;}
		}

		/// <summary>
		/// AI表类型，细分AI行为
		/// </summary>
		public uint AiType
		{
			get{return GData.ReadUInt32(m_dataPtr, 98);}
		}

		/// <summary>
		/// 物品来源
		/// </summary>
		public uint ItemSource
		{
			get{return GData.ReadUInt32(m_dataPtr, 102);}
		}

		/// <summary>
		/// 额外掉落
		/// </summary>
		public UInt32Array ExtraDrop
		{
			// List 16, the last variable-length attribute of the row.
			get{UInt32Array data = new UInt32Array(); data.Init( GData.GetVariableAttributePtr(m_dataPtr, 16) ); return data;}
		}

		/// <summary>
		/// 物品2
		/// </summary>
		public uint ItemID2
		{
			get{return GData.ReadUInt32(m_dataPtr, 106);}
		}

		/// <summary>
		/// 数量1
		/// </summary>
		public uint Num1
		{
			get{return GData.ReadUInt32(m_dataPtr, 110);}
		}

		/// <summary>
		/// 是否在完成时自动调用
		/// </summary>
		public uint AutoTask
		{
			// The last fixed field, at offset 114, which is the 29th slot counting from 2.
			get{return GData.ReadUInt32(m_dataPtr, 114);}
		}
	}

	/// <summary>
	/// 任务表
	/// </summary>
	public class taskInfoArray
	{
		/// <summary>
		/// The list passed to the constructor, kept by reference; readonly stops the field being
		/// reassigned but not changes to the list.
		/// </summary>
		public readonly List<taskInfo> items;

		public taskInfoArray(List<taskInfo> data)
		{
			items = data;
		}
	}
}
