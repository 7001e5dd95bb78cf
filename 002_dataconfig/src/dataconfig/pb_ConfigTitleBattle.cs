/*
 * Decodes two title-battle tables, TerritoryIntergral and TerritoryWinStreak, from raw record
 * pointers. Each has four unsigned fields at offsets 2, 6, 10 and 14 and no list fields. A record
 * is made from an IntPtr by its constructor, by Creator or by Ctor, and a zero pointer, as in
 * DummyObj, makes Invalid() true. The Array classes hold the given List without copying it.
 */
using System.Collections.Generic;
using System;
namespace dataconfig {
	public partial struct TerritoryIntergral {
		private IntPtr m_dataPtr;
		public TerritoryIntergral(IntPtr dataPtr) {
			m_dataPtr = dataPtr;
		}

        public static TerritoryIntergral Creator(IntPtr dataPtr) {
			return new TerritoryIntergral(dataPtr);
		}

		public bool Invalid() => m_dataPtr == IntPtr.Zero;

		/// <summary>
		/// Every read goes back to the record through GData; no value is cached in the struct.
		/// </summary>
		public uint ID => GData.ReadUInt32(m_dataPtr, 2);
		public uint UpLimit => GData.ReadUInt32(m_dataPtr, 6);
		public uint RewardValue => GData.ReadUInt32(m_dataPtr, 10);
		public uint Bonus => GData.ReadUInt32(m_dataPtr, 14);
		public static TerritoryIntergral DummyObj = new TerritoryIntergral();
		public static Func<IntPtr, TerritoryIntergral> Ctor = Creator;
	}
	public class TerritoryIntergralArray {
        public readonly List<TerritoryIntergral> items;
        public TerritoryIntergralArray(List<TerritoryIntergral> data) {
        	items = data;
        }
	}
	public partial struct TerritoryWinStreak {
		private IntPtr m_dataPtr;
		public TerritoryWinStreak(IntPtr dataPtr) {
			m_dataPtr = dataPtr;
		}

        public static TerritoryWinStreak Creator(IntPtr dataPtr) {
			return new TerritoryWinStreak(dataPtr);
		}

		public bool Invalid() => m_dataPtr == IntPtr.Zero;

		/// <summary>
		/// This is the same four-slot layout as TerritoryIntergral. Nothing in the pointer tells
		/// the two tables apart, so the struct type chosen decides how the slots are named.
		/// </summary>
		public uint Key => GData.ReadUInt32(m_dataPtr, 2);
		public uint ExtraReward => GData.ReadUInt32(m_dataPtr, 6);
		public uint BuffID => GData.ReadUInt32(m_dataPtr, 10);
		public uint DropPreview => GData.ReadUInt32(m_dataPtr, 14);
		public static TerritoryWinStreak DummyObj = new TerritoryWinStreak();
		public static Func<IntPtr, TerritoryWinStreak> Ctor = Creator;
	}
	public class TerritoryWinStreakArray {
        public readonly List<TerritoryWinStreak> items;
        public TerritoryWinStreakArray(List<TerritoryWinStreak> data) {
        	items = data;
        }
	}
}
