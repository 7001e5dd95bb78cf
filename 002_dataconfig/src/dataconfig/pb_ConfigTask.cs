/*
 * Wraps raw pointers to task table records as read-only structs whose properties decode fields
 * through GData on each access, plus classes that hold lists of those records. A record is built
 * from one IntPtr by its constructor, by Creator or by the Ctor delegate. Fixed-size fields are
 * read at byte offsets 2, 6, 10 and so on. List fields are fetched by a separate
 * variable-attribute index that starts at 0. TaskTap's list holds a nested element type that gets
 * its pointer through Init and is read through StructArray, and the *Array classes only keep the
 * List they are handed.
 */
using System.Collections.Generic;
using System;
namespace dataconfig {
    /// <summary>
    /// Stores the caller's List reference itself, not a copy, so later changes to that list show
    /// through items; readonly only stops items from being reassigned.
    /// </summary>
    public class TaskLibArray {
        public readonly List<TaskLib> items;
        public TaskLibArray(List<TaskLib> data) {
        	items = data;
        }
	}
}
namespace dataconfig {
	public partial struct TaskNpc {
		/// <summary>
		/// The struct's only state is the start of this record in the loaded data; copying the
		/// struct copies the pointer, so every copy reads the same record.
		/// </summary>
		private IntPtr m_dataPtr;
		public TaskNpc(IntPtr dataPtr) {
			m_dataPtr = dataPtr;
		}

        public static TaskNpc Creator(IntPtr dataPtr) {
			return new TaskNpc(dataPtr);
		}

		/// <summary>
		/// A zero pointer marks a missing record. The getters below pass m_dataPtr to GData without
		/// checking it, so this method is the only guard the struct offers.
		/// </summary>
		public bool Invalid() => m_dataPtr == IntPtr.Zero;

		public uint TaskID => GData.ReadUInt32(m_dataPtr, 2);
		public uint NPCID => GData.ReadUInt32(m_dataPtr, 6);
		public uint LevelID => GData.ReadUInt32(m_dataPtr, 10);
		/// <summary>
		/// Each get builds a new Int32Array over variable attribute 0 of this record; nothing is
		/// cached, so every read repeats the lookup.
		/// </summary>
		public Int32Array NPCLocation { get { var r = new Int32Array(); r.Init(GData.GetVariableAttributePtr(m_dataPtr, 0)); return r; } }
		/// <summary>
		/// Fixed offsets step by 4 and ignore list fields declared between them: NPCLocation (index
		/// 0) sits between LevelID at 10 and DestroyTaskID at 14 without shifting either.
		/// </summary>
		public uint DestroyTaskID => GData.ReadUInt32(m_dataPtr, 14);
		public Int32Array NPCScale { get { var r = new Int32Array(); r.Init(GData.GetVariableAttributePtr(m_dataPtr, 1)); return r; } }
		public uint NPCactionID => GData.ReadUInt32(m_dataPtr, 18);
		public uint NPCGhost => GData.ReadUInt32(m_dataPtr, 22);
		/// <summary>
		/// default(TaskNpc) has a zero m_dataPtr, so DummyObj.Invalid() is true; it is a
		/// not-a-record value rather than a real row.
		/// </summary>
		public static TaskNpc DummyObj = new TaskNpc();
		/// <summary>
		/// Exposes Creator as a Func so TaskNpc values can be built from pointers without naming
		/// the constructor.
		/// </summary>
		public static Func<IntPtr, TaskNpc> Ctor = Creator;
	}
	public class TaskNpcArray {
        public readonly List<TaskNpc> items;
        public TaskNpcArray(List<TaskNpc> data) {
        	items = data;
        }
	}
	public partial struct TaskNpc_1 {
		/// <summary>
		/// TaskNpc_1 repeats TaskNpc's layout exactly, with the same offsets 2 to 22 and variable
		/// indices 0 and 1, so both read a record the same way.
		/// </summary>
		private IntPtr m_dataPtr;
		public TaskNpc_1(IntPtr dataPtr) {
			m_dataPtr = dataPtr;
		}

        public static TaskNpc_1 Creator(IntPtr dataPtr) {
			return new TaskNpc_1(dataPtr);
		}

		public bool Invalid() => m_dataPtr == IntPtr.Zero;

		public uint TaskID => GData.ReadUInt32(m_dataPtr, 2);
		public uint NPCID => GData.ReadUInt32(m_dataPtr, 6);
		public uint LevelID => GData.ReadUInt32(m_dataPtr, 10);
		public Int32Array NPCLocation { get { var r = new Int32Array(); r.Init(GData.GetVariableAttributePtr(m_dataPtr, 0)); return r; } }
		public uint DestroyTaskID => GData.ReadUInt32(m_dataPtr, 14);
		public Int32Array NPCScale { get { var r = new Int32Array(); r.Init(GData.GetVariableAttributePtr(m_dataPtr, 1)); return r; } }
		public uint NPCactionID => GData.ReadUInt32(m_dataPtr, 18);
		public uint NPCGhost => GData.ReadUInt32(m_dataPtr, 22);
		public static TaskNpc_1 DummyObj = new TaskNpc_1();
		public static Func<IntPtr, TaskNpc_1> Ctor = Creator;
	}
	public class TaskNpc_1Array {
        public readonly List<TaskNpc_1> items;
        public TaskNpc_1Array(List<TaskNpc_1> data) {
        	items = data;
        }
	}
	public partial struct TaskNpc_2 {
		/// <summary>
		/// TaskNpc_2 is a third copy of the same layout as TaskNpc and TaskNpc_1.
		/// </summary>
		private IntPtr m_dataPtr;
		public TaskNpc_2(IntPtr dataPtr) {
			m_dataPtr = dataPtr;
		}

        public static TaskNpc_2 Creator(IntPtr dataPtr) {
			return new TaskNpc_2(dataPtr);
		}

		public bool Invalid() => m_dataPtr == IntPtr.Zero;

		public uint TaskID => GData.ReadUInt32(m_dataPtr, 2);
		public uint NPCID => GData.ReadUInt32(m_dataPtr, 6);
		public uint LevelID => GData.ReadUInt32(m_dataPtr, 10);
		public Int32Array NPCLocation { get { var r = new Int32Array(); r.Init(GData.GetVariableAttributePtr(m_dataPtr, 0)); return r; } }
		public uint DestroyTaskID => GData.ReadUInt32(m_dataPtr, 14);
		public Int32Array NPCScale { get { var r = new Int32Array(); r.Init(GData.GetVariableAttributePtr(m_dataPtr, 1)); return r; } }
		public uint NPCactionID => GData.ReadUInt32(m_dataPtr, 18);
		public uint NPCGhost => GData.ReadUInt32(m_dataPtr, 22);
		public static TaskNpc_2 DummyObj = new TaskNpc_2();
		public static Func<IntPtr, TaskNpc_2> Ctor = Creator;
	}
	public class TaskNpc_2Array {
        public readonly List<TaskNpc_2> items;
        public TaskNpc_2Array(List<TaskNpc_2> data) {
        	items = data;
        }
	}
	public partial struct TaskTap {
		private IntPtr m_dataPtr;
		public TaskTap(IntPtr dataPtr) {
			m_dataPtr = dataPtr;
		}

        public static TaskTap Creator(IntPtr dataPtr) {
			return new TaskTap(dataPtr);
		}

		public bool Invalid() => m_dataPtr == IntPtr.Zero;

		/// <summary>
		/// TaskTap's only fixed field; its Tap list is variable attribute 0.
		/// </summary>
		public uint TaskID => GData.ReadUInt32(m_dataPtr, 2);
        public partial struct InternalType_Tap : ConfigInit {
            public static InternalType_Tap DummyObj = new InternalType_Tap();
            private IntPtr m_dataPtr;
            /// <summary>
            /// Unlike the outer record, the element gets its pointer through Init, the ConfigInit
            /// member, rather than through a constructor. Before Init runs, the pointer is zero and
            /// Invalid() is true.
            /// </summary>
            public void Init(IntPtr dataPtr) {
                m_dataPtr = dataPtr;
            }
            public bool Invalid() => m_dataPtr == IntPtr.Zero;

            /// <summary>
            /// Element offsets restart at 2, relative to the element's own pointer, and the two
            /// strings take slots 2 and 6, four apart like numeric fields.
            /// </summary>
            public string PrefabName => GData.ReadString(m_dataPtr, 2);
            public string TapName => GData.ReadString(m_dataPtr, 6);
        }
        /// <summary>
        /// Builds a fresh StructArray on every get, over variable attribute 0 of the TaskTap
        /// record; its elements are InternalType_Tap values read relative to their own pointers.
        /// </summary>
        public StructArray<InternalType_Tap> Tap { get { var result = new StructArray<InternalType_Tap>(); result.Init(GData.GetVariableAttributePtr(m_dataPtr, 0)); return result; } }
		public static TaskTap DummyObj = new TaskTap();
		public static Func<IntPtr, TaskTap> Ctor = Creator;
	}
	public class TaskTapArray {
        public readonly List<TaskTap> items;
        public TaskTapArray(List<TaskTap> data) {
        	items = data;
        }
	}
}
