/* Generate by Tools. do not edit.
 * see table/相关的excel:WorldBoss
 */

using System;
using System.Collections.Generic;

namespace dataconfig {
    public struct WorldBoss {
        public static WorldBoss DummyObj;
        public static Func<IntPtr, WorldBoss> Ctor = Creator;
        private IntPtr m_dataPtr;
        public WorldBoss(IntPtr dataPtr) 
        {
            this.m_dataPtr = dataPtr;
        }

        public static WorldBoss Creator(IntPtr dataPtr) {
            return new WorldBoss(dataPtr);
        }
        public bool Invalid() {
            return this.m_dataPtr == IntPtr.Zero;
        }
        // UInt32
        public UInt32 GroupID { get { return GData.ReadUInt32(m_dataPtr, 2); } }
        // String
        public string name { get { return GData.ReadString(m_dataPtr, 6); } }
        // UInt32
        public UInt32 MapID { get { return GData.ReadUInt32(m_dataPtr, 10); } }
        // UInt32
        public UInt32 BossID { get { return GData.ReadUInt32(m_dataPtr, 14); } }
        // String
        public string BossName { get { return GData.ReadString(m_dataPtr, 18); } }
        // UInt32
        public UInt32 GroupType { get { return GData.ReadUInt32(m_dataPtr, 22); } }
        // UInt32
        public UInt32 CombatEffectiveness { get { return GData.ReadUInt32(m_dataPtr, 26); } }
        // String
        public string IconTeam { get { return GData.ReadString(m_dataPtr, 30); } }
        // String
        public string BossIcon { get { return GData.ReadString(m_dataPtr, 34); } }
        // String
        public string BossModel { get { return GData.ReadString(m_dataPtr, 38); } }
        // UInt32
        public UInt32 Bonus { get { return GData.ReadUInt32(m_dataPtr, 42); } }
        // UInt32
        public UInt32 BossRevive { get { return GData.ReadUInt32(m_dataPtr, 46); } }
    }

    public class WorldBossArray {
        public readonly List<WorldBoss> items;
        public WorldBossArray(List<WorldBoss> data) {
            this.items = data;
        }
    }
}
