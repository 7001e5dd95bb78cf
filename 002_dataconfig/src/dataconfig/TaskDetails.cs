/*
 * Gives read-only access to one task-details record held in memory behind a pointer. Each property
 * asks GData to read a value at a fixed offset from that pointer, so nothing is read until a
 * property is used. TaskDetailsArray only holds a list of these views.
 */
using System;
using System.Collections.Generic;
using UnityEngine;



namespace dataconfig
{
	public struct TaskDetails
	{
		private IntPtr m_dataPtr;
		public TaskDetails(IntPtr dataPtr)
		{
			m_dataPtr = dataPtr;
		}

		static public TaskDetails Creator(IntPtr dataPtr)
		{
			return new TaskDetails(dataPtr);
		}

		/// <summary>
		/// Default value with a zero pointer, so Invalid returns true for it.
		/// </summary>
		public static TaskDetails DummyObj = new TaskDetails();
		public static Func<IntPtr, TaskDetails> Ctor = Creator;

		public bool Invalid()
		{
			return m_dataPtr == IntPtr.Zero;
		}

		/// <summary>
		/// 任务id
		/// </summary>
		public uint TaskID
		{
			get{return GData.ReadUInt32(m_dataPtr, 2);}
		}

		/// <summary>
		/// 任务名称
		/// </summary>
		public string TaskName
		{
			get{return GData.ReadString(m_dataPtr, 6);}
		}

		/// <summary>
		/// 类型，110为主线，120为支线，130为师门，150为跑环，210为仙盟任务，230为师门活动
		/// </summary>
		public uint AddType
		{
			get{return GData.ReadUInt32(m_dataPtr, 10);}
		}

		/// <summary>
		/// 若为深渊，输入深渊id，若为师门，输入奖励系数ID
		/// </summary>
		public uint Param
		{
			get{return GData.ReadUInt32(m_dataPtr, 14);}
		}

		/// <summary>
		/// 当Addtype为230时，需要增加活动ID
		/// </summary>
		public uint ActivityID
		{
			get{return GData.ReadUInt32(m_dataPtr, 18);}
		}
	}

	/// <summary>
	/// 任务详细信息
	/// </summary>
	public class TaskDetailsArray
	{
		public readonly List<TaskDetails> items;

		public TaskDetailsArray(List<TaskDetails> data)
		{
			items = data;
		}
	}
}
