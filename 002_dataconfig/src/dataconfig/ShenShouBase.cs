/*
 * Gives read-only access to one creature's base record, mixing unsigned numbers, strings and four
 * variable-length lists. Numbers and strings alike sit at fixed offsets from 2 up to 102 in steps
 * of 4 and are fetched with GData.ReadUInt32 or GData.ReadString on each access. ExProperty,
 * ExtraStar, RelationShip and Desc are located by variable indices 0 to 3 and wrapped in
 * StructArray, UInt32Array or StringArray. The struct carries only the record pointer, so all
 * copies read the same data, and an unset value reports Invalid().
 */
using System;
using UnityEngine;
using System.Collections.Generic;

namespace dataconfig
{
    public struct ShenShouBase
    {

        /// <summary>
        /// Element of ExProperty: a collect-mode code at offset 2 and a value at offset 6, both
        /// measured from the element's own pointer, which is set through Init.
        /// </summary>
        public struct InternalType_ExProperty : ConfigInit
        {
            /// <summary>
            /// Left at its default, so its pointer is zero and Invalid() returns true.
            /// </summary>
            public static InternalType_ExProperty DummyObj;
            private System.IntPtr m_dataPtr;
            public void Init(System.IntPtr dataPtr) { m_dataPtr = dataPtr; }
            public bool Invalid() { return m_dataPtr == IntPtr.Zero; }
            /// <summary>
            ///收集玩法类型——”1日收集图 2副本图 3冒险岛 4深渊 5生死
            /// </summary>
            public uint CollectType
            {
                get { return GData.ReadUInt32(m_dataPtr, 2); }
            }
            
            /// <summary>
            ///解锁渠道 
            /// </summary>
            public uint Value
            {
                get { return GData.ReadUInt32(m_dataPtr, 6); }
            }
            
        }

        private System.IntPtr m_dataPtr;
        public ShenShouBase(System.IntPtr dataPtr) { m_dataPtr = dataPtr; }
        public static ShenShouBase Creator(System.IntPtr dataPtr) { return new ShenShouBase(dataPtr); }
        /// <summary>
        /// Default instance with a zero pointer. Callers can test it with Invalid() instead of
        /// null, since a struct cannot be null.
        /// </summary>
        public static ShenShouBase DummyObj = new ShenShouBase();
        public static Func<System.IntPtr,ShenShouBase> Ctor = Creator;
        public bool Invalid() { return m_dataPtr == IntPtr.Zero; }
        /// <summary>
        ///id 
        /// </summary>
        public uint ID
        {
            get { return GData.ReadUInt32(m_dataPtr, 2); }
        }
        /// <summary>
        ///名字 
        /// </summary>
        public string Name
        {
            // Strings share the fixed offset sequence with the numbers: ID is at 2, Name at 6 and
            // Quality at 10.
            get { return GData.ReadString(m_dataPtr, 6); }
        }
        /// <summary>
        ///品质 
        /// </summary>
        public uint Quality
        {
            get { return GData.ReadUInt32(m_dataPtr, 10); }
        }
        /// <summary>
        ///品质ID 
        /// </summary>
        public uint QuaID
        {
            get { return GData.ReadUInt32(m_dataPtr, 14); }
        }
        /// <summary>
        ///解析道具 
        /// </summary>
        public uint DecomposeItem
        {
            get { return GData.ReadUInt32(m_dataPtr, 18); }
        }
        /// <summary>
        ///解析数量 
        /// </summary>
        public uint DecomposeNum
        {
            get { return GData.ReadUInt32(m_dataPtr, 22); }
        }
        /// <summary>
        ///化形数量 
        /// </summary>
        public uint ComposeNum
        {
            get { return GData.ReadUInt32(m_dataPtr, 26); }
        }
        /// <summary>
        ///神兽类型 
        /// </summary>
        public uint ShenShouType
        {
            get { return GData.ReadUInt32(m_dataPtr, 30); }
        }
        /// <summary>
        ///本体 
        /// </summary>
        public uint Noumenon
        {
            get { return GData.ReadUInt32(m_dataPtr, 34); }
        }
        /// <summary>
        ///强化成长 
        /// </summary>
        public uint StrengthenGrowID
        {
            get { return GData.ReadUInt32(m_dataPtr, 38); }
        }
        /// <summary>
        ///等级成长 
        /// </summary>
        public uint LevelGrowID
        {
            get { return GData.ReadUInt32(m_dataPtr, 42); }
        }
        /// <summary>
        ///收集函数跳过等级 
        /// </summary>
        public uint CollectLevel
        {
            get { return GData.ReadUInt32(m_dataPtr, 46); }
        }
        /// <summary>
        ///编辑器排序 
        /// </summary>
        public uint Sorting
        {
            get { return GData.ReadUInt32(m_dataPtr, 50); }
        }
        /// <summary>
        ///额外解锁 
        /// </summary>
        public StructArray<InternalType_ExProperty> ExProperty
        {
            get
            {
                StructArray<InternalType_ExProperty> serializerVar = default(StructArray<InternalType_ExProperty>);
                // ExProperty is variable index 0, and the next list, ExtraStar, is index 1.
                serializerVar.Init(GData.GetVariableAttributePtr(m_dataPtr, 0));
                return serializerVar;
            }
        }
        /// <summary>
        ///额外上阵 
        /// </summary>
        public uint ExFightNum
        {
            // Offset 54 follows Sorting at 50, because ExProperty above used no fixed offset.
            get { return GData.ReadUInt32(m_dataPtr, 54); }
        }
        /// <summary>
        ///圣星加成静态属性 
        /// </summary>
        public UInt32Array ExtraStar
        {
            get
            {
                UInt32Array serializerVar = default(UInt32Array);
                serializerVar.Init(GData.GetVariableAttributePtr(m_dataPtr, 1));
                return serializerVar;
            }
        }
        /// <summary>
        ///故事
        /// </summary>
        public string Story
        {
            // A string at offset 58 sits between numeric fields. The reader is chosen per
            // property, so changing a field's type means changing which GData method this getter
            // calls.
            get { return GData.ReadString(m_dataPtr, 58); }
        }
        /// <summary>
        ///技能释放概率 
        /// </summary>
        public uint SkillUseProb
        {
            get { return GData.ReadUInt32(m_dataPtr, 62); }
        }
        /// <summary>
        ///合体技能释放概率 
        /// </summary>
        public uint ProtectorSkillUseProb
        {
            get { return GData.ReadUInt32(m_dataPtr, 66); }
        }
        public UInt32Array RelationShip
        {
            get
            {
                UInt32Array serializerVar = default(UInt32Array);
                // RelationShip has no description comment. It is the third list in the record, so
                // it uses index 2.
                serializerVar.Init(GData.GetVariableAttributePtr(m_dataPtr, 2));
                return serializerVar;
            }
        }
        public string Source
        {
            get { return GData.ReadString(m_dataPtr, 70); }
        }
        public StringArray Desc
        {
            get
            {
                StringArray serializerVar = default(StringArray);
                // Desc is a list of strings rather than a single string, reached through variable
                // index 3 like the other lists.
                serializerVar.Init(GData.GetVariableAttributePtr(m_dataPtr, 3));
                return serializerVar;
            }
        }
        /// <summary>
        ///神兽碎片
        /// </summary>
        public string ShenShouItem
        {
            get { return GData.ReadString(m_dataPtr, 74); }
        }
        /// <summary>
        ///神兽技能评分 
        /// </summary>
        public uint beastSkillScoreType
        {
            get { return GData.ReadUInt32(m_dataPtr, 78); }
        }
        /// <summary>
        ///神兽技能评分时长 
        /// </summary>
        public uint beastSkillScoreTime
        {
            get { return GData.ReadUInt32(m_dataPtr, 82); }
        }
        /// <summary>
        ///回归神兽培养成本 
        /// </summary>
        public uint ReturnCost
        {
            get { return GData.ReadUInt32(m_dataPtr, 86); }
        }
        /// <summary>
        ///阵容阶段，是否使用唐经按钮 
        /// </summary>
        public uint isAutoBattle
        {
            get { return GData.ReadUInt32(m_dataPtr, 90); }
        }
        /// <summary>
        ///神兽塔宠物缩放比例 
        /// </summary>
        public uint beastTowerScale
        {
            get { return GData.ReadUInt32(m_dataPtr, 94); }
        }
        /// <summary>
        ///图集名称 
        /// </summary>
        public string Atlas
        {
            get { return GData.ReadString(m_dataPtr, 98); }
        }
        /// <summary>
        ///天赋活动的icon 
        /// </summary>
        public string ActivityIcon
        {
            // This is the last fixed field, at offset 102, so the next one would use 106.
            get { return GData.ReadString(m_dataPtr, 102); }
        }
    }

    public class ShenShouBaseArray
    {
        public readonly List<ShenShouBase> items;
        public ShenShouBaseArray(List<ShenShouBase> data) { items = data; }
    }

}
