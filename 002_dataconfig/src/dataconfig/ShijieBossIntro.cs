/*
 * Reads one world-boss introduction row from stored bytes through a pointer and recomputes every
 * property on each access. Fourteen fixed fields sit at offsets 2 through 54. Two drop lists are
 * stored separately: WinerDrops at variable-attribute index 0 and JoinerDrops at index 1. Elements
 * of both lists have an item ID at offset 2 and a count at offset 6, but they are declared as
 * separate nested types. The early fields match ShijieBoss by name and offset, but this row has no
 * RoleRT, so the offsets differ from IconTeam onward.
 */
using System;
using System.Collections.Generic;

namespace dataconfig
{
    public struct ShijieBossIntro
    {
        /// <summary>
        /// Zero when default-constructed, as for DummyObj; Invalid reports that case.
        /// </summary>
        private IntPtr m_dataPtr;
        public ShijieBossIntro(System.IntPtr dataPtr)
        {
            m_dataPtr = dataPtr;
        }
        public static ShijieBossIntro Creator(System.IntPtr dataPtr)
        {
            return new ShijieBossIntro(dataPtr);
        }
        public bool Invalid()
        {
            return m_dataPtr == System.IntPtr.Zero;
        }
        /// <summary>
        /// 世界Boss组ID
        /// </summary>
        public uint GroupID { get{
                return GData.ReadUInt32(m_dataPtr, 2);
        }}
        /// <summary>
        /// 排序策略名称
        /// </summary>
        public string name { get{
                return GData.ReadString(m_dataPtr, 6);
        }}
        /// <summary>
        /// 场景ID
        /// </summary>
        public uint MapID { get{
                return GData.ReadUInt32(m_dataPtr, 10);
        }}
        /// <summary>
        /// 怪物ID
        /// </summary>
        public uint BossID { get{
                return GData.ReadUInt32(m_dataPtr, 14);
        }}
        /// <summary>
        /// BossName
        /// </summary>
        public string BossName { get{
                return GData.ReadString(m_dataPtr, 18);
        }}
        /// <summary>
        /// Boss等级
        /// </summary>
        public uint BossLevel { get{
                return GData.ReadUInt32(m_dataPtr, 22);
        }}
        /// <summary>
        /// 组队情况：1-单排，2-三人组队，3-五人组队
        /// </summary>
        public uint GroupType { get{
                return GData.ReadUInt32(m_dataPtr, 26);
        }}
        /// <summary>
        /// 战斗力
        /// </summary>
        public uint CombatEffectiveness { get{
                return GData.ReadUInt32(m_dataPtr, 30);
        }}
        /// <summary>
        /// 职业Icon
        /// </summary>
        public string IconTeam { get{
                // Sits 4 bytes earlier than ShijieBoss's IconTeam (34 versus 38), because this row
                // has no RoleRT slot.
                return GData.ReadString(m_dataPtr, 34);
        }}
        /// <summary>
        /// boss大头像
        /// </summary>
        public string BossIcon { get{
                return GData.ReadString(m_dataPtr, 38);
        }}
        /// <summary>
        /// Boss模型
        /// </summary>
        public string BossModel { get{
                // At 42 here, whereas ShijieBoss stores BossModel at 50.
                return GData.ReadString(m_dataPtr, 42);
        }}
        /// <summary>
        /// 普通击杀奖励
        /// </summary>
        public uint Bonus { get{
                return GData.ReadUInt32(m_dataPtr, 46);
        }}
        /// <summary>
        /// Boss达到血量触发
        /// </summary>
        public uint BossBonus { get{
                return GData.ReadUInt32(m_dataPtr, 50);
        }}
        /// <summary>
        /// Variable-attribute index 0. A new wrapper is built on every read, so cache it in a local
        /// when looping.
        /// </summary>
        public StructArray<InternalType_WinerDrops> WinerDrops { get {
            StructArray<InternalType_WinerDrops> r = default(StructArray<InternalType_WinerDrops>);
            r.Init(GData.GetVariableAttributePtr(m_dataPtr, 0));
            return r;
        }}
        /// <summary>
        /// Index 1. The two lists have the same element layout, so swapping this index with
        /// WinerDrops's would silently return the other list.
        /// </summary>
        public StructArray<InternalType_JoinerDrops> JoinerDrops { get {
            StructArray<InternalType_JoinerDrops> r = default(StructArray<InternalType_JoinerDrops>);
            r.Init(GData.GetVariableAttributePtr(m_dataPtr, 1));
            return r;
        }}
        /// <summary>
        /// Declared after both lists but stored in the fixed area at 54, straight after BossBonus
        /// at 50, because the lists take no fixed bytes.
        /// </summary>
        public uint BossRevive { get{
                return GData.ReadUInt32(m_dataPtr, 54);
        }}
        public static ShijieBossIntro DummyObj = new ShijieBossIntro();
        public static Func<IntPtr, ShijieBossIntro> Ctor = Creator;

        /// <summary>
        /// Element of WinerDrops. Its pointer is set only through Init, and the static DummyObj
        /// keeps a zero pointer.
        /// </summary>
        public struct InternalType_WinerDrops : ConfigInit
        {
            public static InternalType_WinerDrops DummyObj;

            private IntPtr m_dataPtr;
            public void Init(System.IntPtr dataPtr) {
                m_dataPtr = dataPtr;
            }
            public bool Invalid() {
                return m_dataPtr == System.IntPtr.Zero;
            }
            /// <summary>
            /// <p>1~99,99999~199999 物品</p><p>100~199,200000~299999 buff</p><p>200~299,300000~399999 副本</p><p>300~399，400000~499999 道场</p><p>400~499,500000~599999 活动</p><p>500~599，600000~699999 签到</p><p>600~699，700000~799999 功能</p><p>900~999，900000~999999 功能开关</p><p></p>
            /// </summary>
            public uint ItemID { get{
                    return GData.ReadUInt32(m_dataPtr, 2);
            }}
            /// <summary>
            /// 数量
            /// </summary>
            public uint ItemNum { get{
                    return GData.ReadUInt32(m_dataPtr, 6);
            }}
        }

        /// <summary>
        /// Same byte layout as InternalType_WinerDrops, but a separate type, so one list cannot be
        /// passed where the other is expected.
        /// </summary>
        public struct InternalType_JoinerDrops : ConfigInit
        {
            public static InternalType_JoinerDrops DummyObj;

            private IntPtr m_dataPtr;
            public void Init(System.IntPtr dataPtr) {
                m_dataPtr = dataPtr;
            }
            public bool Invalid() {
                return m_dataPtr == System.IntPtr.Zero;
            }
            /// <summary>
            /// <p>1~99,99999~199999 物品</p><p>100~199,200000~299999 buff</p><p>200~299,300000~399999 副本</p><p>300~399，400000~499999 道场</p><p>400~499,500000~599999 活动</p><p>500~599，600000~699999 签到</p><p>600~699，700000~799999 功能</p><p>900~999，900000~999999 功能开关</p><p></p>
            /// </summary>
            public uint ItemID { get{
                    return GData.ReadUInt32(m_dataPtr, 2);
            }}
            /// <summary>
            /// 数量
            /// </summary>
            public uint ItemNum { get{
                    return GData.ReadUInt32(m_dataPtr, 6);
            }}
        }
    }

    public class ShijieBossIntroArray
    {
        /// <summary>
        /// Keeps the caller's list reference; readonly only prevents reassigning the field.
        /// </summary>
        public readonly System.Collections.Generic.List<ShijieBossIntro> items;
        public ShijieBossIntroArray(System.Collections.Generic.List<ShijieBossIntro> data)
        {
            items = data;
        }
    }
} // Excel
