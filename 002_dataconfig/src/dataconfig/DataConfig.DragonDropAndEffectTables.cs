/*
 * Read-only views over single records of the configuration tables for dragons, dress-up, drink,
 * drop teams, loading, dynamic bones, effects and elements. Each table struct holds one pointer to
 * a record, and each property reads its field from that memory on every access through GData.
 * Scalar and string fields are read at a fixed offset. List fields are fetched by their ordinal
 * through GetVariableAttributePtr. A wrapper is built with the pointer constructor or with the
 * static Creator/Ctor pair. A default value such as DummyObj holds a zero pointer, so Invalid
 * reports true for it. The *Array classes only hold a List of wrappers, and the nested
 * InternalType_ structs get their pointer later through Init.
 */
using System.Runtime;
using System.Collections.Generic;
using System;

namespace dataconfig
{
    /// <summary>
    /// Wraps one DragonNotice record. The struct carries only the pointer, so every copy reads the
    /// same memory and nothing is cached between reads.
    /// </summary>
    public struct DragonNotice
    {
        /// <summary>
        /// Start of the record in memory, where zero means no record. Only the constructor sets it,
        /// so a value never switches to a different record.
        /// </summary>
        private System.IntPtr m_dataPtr;

        public DragonNotice(System.IntPtr dataPtr)
        {
            m_dataPtr = dataPtr;
        }

        /// <summary>
        /// Method-group form of the constructor, bound to Ctor below, so code that holds only a
        /// Func&lt;IntPtr, DragonNotice&gt; can build wrappers.
        /// </summary>
        public static DragonNotice Creator(System.IntPtr dataPtr)
        {
            return new DragonNotice(dataPtr);
        }

        /// <summary>
        /// True for a zero pointer, which DummyObj and any default(DragonNotice) hold. The getters
        /// below pass m_dataPtr to GData without this check, so test Invalid before reading fields.
        /// </summary>
        public bool Invalid()
        {
            return m_dataPtr == System.IntPtr.Zero;
        }

        // 解锁星级
        public uint UnlockStar
        {
            get
            {
                // Fixed fields start at offset 2, and each uint or string field takes the next 4
                // bytes. The five fields here therefore sit at 2, 6, 10, 14 and 18.
                return GData.ReadUInt32(m_dataPtr, 2);
            }
        }

        // 文本一
        public uint Txt1
        {
            get
            {
                return GData.ReadUInt32(m_dataPtr, 6);
            }
        }

        // 图标
        public string Icon
        {
            get
            {
                // A string is read at a fixed offset like a number and uses the same 4-byte step,
                // so Icon at 10 is followed by SlotID at 14.
                return GData.ReadString(m_dataPtr, 10);
            }
        }

        // 槽位ID
        // 技能队伍槽位
        public uint SlotID
        {
            get
            {
                return GData.ReadUInt32(m_dataPtr, 14);
            }
        }

        // 文本二
        public uint Txt2
        {
            get
            {
                return GData.ReadUInt32(m_dataPtr, 18);
            }
        }

        /// <summary>
        /// Default value with a zero pointer, so DummyObj.Invalid() returns true and it can stand
        /// for a missing record.
        /// </summary>
        public static DragonNotice DummyObj = new DragonNotice();
        /// <summary>
        /// Static delegate bound to Creator. Every table struct in this file exposes the same Ctor
        /// shape.
        /// </summary>
        public static Func<System.IntPtr, DragonNotice> Ctor = Creator;
    }

    /// <summary>
    /// Holds a table's records as a list. The constructor stores the list reference it receives, so
    /// later changes the caller makes to that list show through items. readonly only blocks
    /// reassigning the field, not editing the list.
    /// </summary>
    public class DragonNoticeArray
    {
        public readonly List<DragonNotice> items;

        public DragonNoticeArray(List<DragonNotice> data)
        {
            items = data;
        }
    }
}

namespace dataconfig
{
    /// <summary>
    /// Wraps one page record: its ID, unlock and show thresholds, slot count, a name value and two
    /// strings. It follows the same pointer and offset pattern as DragonNotice.
    /// </summary>
    public struct DragonPage
    {
        private System.IntPtr m_dataPtr;

        public DragonPage(System.IntPtr dataPtr)
        {
            m_dataPtr = dataPtr;
        }

        public static DragonPage Creator(System.IntPtr dataPtr)
        {
            return new DragonPage(dataPtr);
        }

        public bool Invalid()
        {
            return m_dataPtr == System.IntPtr.Zero;
        }

        // 页签ID
        public uint DragonPageID
        {
            get
            {
                // The eleven fixed fields of a page run from offset 2 to 42 in 4-byte steps.
                // Changing one getter's offset would read the neighbouring field instead.
                return GData.ReadUInt32(m_dataPtr, 2);
            }
        }

        // 结界等级限制
        public uint UnlockZsLevel
        {
            get
            {
                return GData.ReadUInt32(m_dataPtr, 6);
            }
        }

        // 等级限制
        public uint UnlockLevel
        {
            get
            {
                return GData.ReadUInt32(m_dataPtr, 10);
            }
        }

        // 解锁星级
        public uint UnlockStar
        {
            get
            {
                return GData.ReadUInt32(m_dataPtr, 14);
            }
        }

        // 功能开启结界
        public uint ShowZsLevel
        {
            get
            {
                return GData.ReadUInt32(m_dataPtr, 18);
            }
        }

        // 功能开启等级
        public uint ShowLevel
        {
            get
            {
                return GData.ReadUInt32(m_dataPtr, 22);
            }
        }

        // 几星开启
        public uint ShowStar
        {
            get
            {
                return GData.ReadUInt32(m_dataPtr, 26);
            }
        }

        // 页当中的技能槽的数量
        // 每一页里有几个技能槽
        public uint PageSlotMax
        {
            get
            {
                // Returned exactly as stored. Nothing in this file compares it with the DragonSlot
                // records that carry the same DragonPageID.
                return GData.ReadUInt32(m_dataPtr, 30);
            }
        }

        // 页签叫什么名字
        public uint TypeName
        {
            get
            {
                // Read as a uint rather than a string, unlike BgImg and UiefName below.
                return GData.ReadUInt32(m_dataPtr, 34);
            }
        }

        public string BgImg
        {
            get
            {
                // BgImg at 38 and UiefName at 42 are the only string fields of a page and the last
                // two fixed fields.
                return GData.ReadString(m_dataPtr, 38);
            }
        }

        public string UiefName
        {
            get
            {
                return GData.ReadString(m_dataPtr, 42);
            }
        }

        /// <summary>
        /// Zero-pointer default for pages, so Invalid() returns true.
        /// </summary>
        public static DragonPage DummyObj = new DragonPage();
        public static Func<System.IntPtr, DragonPage> Ctor = Creator;
    }

    /// <summary>
    /// List holder for page records. It keeps the list reference passed in and does no copying or
    /// sorting.
    /// </summary>
    public class DragonPageArray
    {
        public readonly List<DragonPage> items;

        public DragonPageArray(List<DragonPage> data)
        {
            items = data;
        }
    }
}

namespace dataconfig
{
    /// <summary>
    /// Wraps one reward-tab record that mixes fixed fields with ParamList, a list of structured
    /// elements.
    /// </summary>
    public struct DragonReward
    {
        private System.IntPtr m_dataPtr;

        public DragonReward(System.IntPtr dataPtr)
        {
            m_dataPtr = dataPtr;
        }

        public static DragonReward Creator(System.IntPtr dataPtr)
        {
            return new DragonReward(dataPtr);
        }

        public bool Invalid()
        {
            return m_dataPtr == System.IntPtr.Zero;
        }

        // 页签顺序
        public uint TabNum
        {
            get
            {
                return GData.ReadUInt32(m_dataPtr, 2);
            }
        }

        // 功能开启等级
        public uint OpenLevel
        {
            get
            {
                return GData.ReadUInt32(m_dataPtr, 6);
            }
        }

        // 龙玉激活的条件
        public uint LevelStarRequirements
        {
            get
            {
                // Read at offset 10. Any link to the StarRequirements inside ParamList elements is
                // outside this getter.
                return GData.ReadUInt32(m_dataPtr, 10);
            }
        }

        // 等级星级要求对应的宝物ID
        public StructArray<InternalType_ParamList> ParamList
        {
            // List fields take no slot among the fixed offsets. ParamList is declared between
            // LevelStarRequirements at 10 and TabName at 14, yet TabName is still at 14. The list
            // is found by its ordinal, 0 here, through GetVariableAttributePtr.
            get
            {
                // A new StructArray is built and initialised on every access, so a loop should
                // read ParamList once into a local.
                StructArray<InternalType_ParamList> instance = new StructArray<InternalType_ParamList>();
                instance.Init(GData.GetVariableAttributePtr(m_dataPtr, 0));
                return instance;
            }
        }

        // 页签名称
        public uint TabName
        {
            get
            {
                // Resumes the fixed offsets at 14, directly after LevelStarRequirements, because
                // ParamList used none.
                return GData.ReadUInt32(m_dataPtr, 14);
            }
        }

        // 龙玉等级数
        public uint LevelNumber
        {
            get
            {
                return GData.ReadUInt32(m_dataPtr, 18);
            }
        }

        // 背景图片
        public string Background
        {
            get
            {
                return GData.ReadString(m_dataPtr, 22);
            }
        }

        /// <summary>
        /// Zero-pointer default for reward records.
        /// </summary>
        public static DragonReward DummyObj = new DragonReward();
        public static Func<System.IntPtr, DragonReward> Ctor = Creator;

        /// <summary>
        /// Element type of ParamList. It has no pointer constructor and gets its pointer through
        /// Init, which is the ConfigInit shape. Its fixed offsets are counted from its own pointer,
        /// starting at 2.
        /// </summary>
        public struct InternalType_ParamList : ConfigInit
        {
            /// <summary>
            /// Zero-pointer element, so Invalid() on it returns true until Init is called with a
            /// non-zero pointer.
            /// </summary>
            public static InternalType_ParamList DummyObj = new InternalType_ParamList();
            private System.IntPtr m_dataPtr;

            /// <summary>
            /// Sets the pointer after construction. Until this runs the value reads as Invalid, and
            /// calling it again points the same value at another element.
            /// </summary>
            public void Init(System.IntPtr dataPtr)
            {
                m_dataPtr = dataPtr;
            }

            public bool Invalid()
            {
                return m_dataPtr == System.IntPtr.Zero;
            }

            // 宝物ID
            public uint TreasureId
            {
                get
                {
                    // Offset 2 here is relative to the element pointer, not to the outer
                    // DragonReward record.
                    return GData.ReadUInt32(m_dataPtr, 2);
                }
            }

            // 背景龙玉皮肤组合图标’
            public string Icon1
            {
                get
                {
                    // Icon1 at 6 and Icon2 at 10 are strings between two uint fields and still
                    // take 4 bytes each.
                    return GData.ReadString(m_dataPtr, 6);
                }
            }

            // 区域图标’
            public string Icon2
            {
                get
                {
                    return GData.ReadString(m_dataPtr, 10);
                }
            }

            // 宝物预览界面的宝物ID
            public uint Preview
            {
                get
                {
                    return GData.ReadUInt32(m_dataPtr, 14);
                }
            }

            // 掉落
            public uint Drop
            {
                get
                {
                    return GData.ReadUInt32(m_dataPtr, 18);
                }
            }

            // 等级星级要求
            public uint StarRequirements
            {
                get
                {
                    // Last fixed field of an element, at 22, after TreasureId, two icons, Preview
                    // and Drop.
                    return GData.ReadUInt32(m_dataPtr, 22);
                }
            }
        }
    }

    /// <summary>
    /// List holder for reward records, storing the given list reference as is.
    /// </summary>
    public class DragonRewardArray
    {
        public readonly List<DragonReward> items;

        public DragonRewardArray(List<DragonReward> data)
        {
            items = data;
        }
    }
}

namespace dataconfig
{
    /// <summary>
    /// Wraps one slot record with three leading uint fields, two list fields and a trailing
    /// SlotType.
    /// </summary>
    public struct DragonSlot
    {
        private System.IntPtr m_dataPtr;

        public DragonSlot(System.IntPtr dataPtr)
        {
            m_dataPtr = dataPtr;
        }

        public static DragonSlot Creator(System.IntPtr dataPtr)
        {
            return new DragonSlot(dataPtr);
        }

        public bool Invalid()
        {
            return m_dataPtr == System.IntPtr.Zero;
        }

        // 页签ID
        public uint DragonPageID
        {
            get
            {
                // Same offset as DragonPage.DragonPageID. Each struct counts offsets from its own
                // record pointer, so equal offsets in different tables are unrelated.
                return GData.ReadUInt32(m_dataPtr, 2);
            }
        }

        // 槽位ID
        public uint SlotID
        {
            get
            {
                return GData.ReadUInt32(m_dataPtr, 6);
            }
        }

        // 解锁星级
        public uint UnlockStar
        {
            get
            {
                return GData.ReadUInt32(m_dataPtr, 10);
            }
        }

        // 槽位可以装载哪些龙类型
        public UInt32Array DragonTypeList
        {
            get
            {
                // Unsigned list at ordinal 0, rebuilt on every access.
                UInt32Array instance = new UInt32Array();
                instance.Init(GData.GetVariableAttributePtr(m_dataPtr, 0));
                return instance;
            }
        }

        // 技能位置1
        public Int32Array SlotPos1
        {
            get
            {
                // Signed Int32Array at ordinal 1, unlike the unsigned DragonTypeList, so its
                // elements can be negative.
                Int32Array instance = new Int32Array();
                instance.Init(GData.GetVariableAttributePtr(m_dataPtr, 1));
                return instance;
            }
        }

        // 槽位类型
        // 0为核心槽位，1为共用槽位
        public uint SlotType
        {
            get
            {
                // Read at 14, straight after UnlockStar at 10, because the two list fields before
                // it use ordinals, not fixed bytes. The comment above gives the stored values 0
                // and 1, but the getter returns any stored uint without checking.
                return GData.ReadUInt32(m_dataPtr, 14);
            }
        }

        /// <summary>
        /// Zero-pointer default for slot records.
        /// </summary>
        public static DragonSlot DummyObj = new DragonSlot();
        public static Func<System.IntPtr, DragonSlot> Ctor = Creator;
    }

    /// <summary>
    /// List holder for slot records. It does no grouping by page.
    /// </summary>
    public class DragonSlotArray
    {
        public readonly List<DragonSlot> items;

        public DragonSlotArray(List<DragonSlot> data)
        {
            items = data;
        }
    }
}

namespace dataconfig
{
    /// <summary>
    /// Wraps one turntable entry with six fixed fields at offsets 2 to 22.
    /// </summary>
    public struct DragonTurntable
    {
        private System.IntPtr m_dataPtr;

        public DragonTurntable(System.IntPtr dataPtr)
        {
            m_dataPtr = dataPtr;
        }

        public static DragonTurntable Creator(System.IntPtr dataPtr)
        {
            return new DragonTurntable(dataPtr);
        }

        public bool Invalid()
        {
            return m_dataPtr == System.IntPtr.Zero;
        }

        // 奖励组
        public uint AwardGroup
        {
            get
            {
                // AwardGroup is a plain field. Gathering the entries of one group is not done
                // here.
                return GData.ReadUInt32(m_dataPtr, 2);
            }
        }

        // 道具的ID
        public uint ID
        {
            get
            {
                // ID at 6 and ItemID at 10 are separate fields, so the entry's own ID and the item
                // it grants can differ.
                return GData.ReadUInt32(m_dataPtr, 6);
            }
        }

        // 道具ID
        public uint ItemID
        {
            get
            {
                return GData.ReadUInt32(m_dataPtr, 10);
            }
        }

        // 道具数量
        public uint ItemNum
        {
            get
            {
                return GData.ReadUInt32(m_dataPtr, 14);
            }
        }

        // 权重
        public uint Weight
        {
            get
            {
                // Returns the raw stored weight. This getter does no summing or scaling across an
                // AwardGroup.
                return GData.ReadUInt32(m_dataPtr, 18);
            }
        }

        // 获得面板展示特效
        public string EffectID
        {
            get
            {
                // The only string field of an entry, read at 22.
                return GData.ReadString(m_dataPtr, 22);
            }
        }

        /// <summary>
        /// Zero-pointer default for turntable entries.
        /// </summary>
        public static DragonTurntable DummyObj = new DragonTurntable();
        public static Func<System.IntPtr, DragonTurntable> Ctor = Creator;
    }

    /// <summary>
    /// List holder for turntable entries, keeping the caller's list reference.
    /// </summary>
    public class DragonTurntableArray
    {
        public readonly List<DragonTurntable> items;

        public DragonTurntableArray(List<DragonTurntable> data)
        {
            items = data;
        }
    }
}

namespace dataconfig
{
    /// <summary>
    /// Wraps one dragon-type record with four fixed fields, two of them strings.
    /// </summary>
    public struct DragonType
    {
        private System.IntPtr m_dataPtr;

        public DragonType(System.IntPtr dataPtr)
        {
            m_dataPtr = dataPtr;
        }

        public static DragonType Creator(System.IntPtr dataPtr)
        {
            return new DragonType(dataPtr);
        }

        public bool Invalid()
        {
            return m_dataPtr == System.IntPtr.Zero;
        }

        // 龙类型ID
        public uint DragonTypeID
        {
            get
            {
                return GData.ReadUInt32(m_dataPtr, 2);
            }
        }

        // 龙类型名称
        public string DragonTypeName
        {
            get
            {
                // Strings at 6 and 10 sit between the two uint fields at 2 and 14.
                return GData.ReadString(m_dataPtr, 6);
            }
        }

        // 效果方式
        // 例：刀伤害*70%
        public string EffectWay
        {
            get
            {
                // Returned as stored text. Nothing here evaluates the expression form the comment
                // above shows.
                return GData.ReadString(m_dataPtr, 10);
            }
        }

        // 关联的作战类技能ID
        public uint DragonID
        {
            get
            {
                return GData.ReadUInt32(m_dataPtr, 14);
            }
        }

        /// <summary>
        /// Zero-pointer default for dragon-type records.
        /// </summary>
        public static DragonType DummyObj = new DragonType();
        public static Func<System.IntPtr, DragonType> Ctor = Creator;
    }

    /// <summary>
    /// List holder for dragon-type records.
    /// </summary>
    public class DragonTypeArray
    {
        public readonly List<DragonType> items;

        public DragonTypeArray(List<DragonType> data)
        {
            items = data;
        }
    }
}

namespace dataconfig
{
    /// <summary>
    /// Wraps one dress-up record with twelve fixed fields from offset 2 to 46. Strings and uints
    /// alternate in places, but each field still takes a 4-byte step.
    /// </summary>
    public struct DressUp
    {
        private System.IntPtr m_dataPtr;

        public DressUp(System.IntPtr dataPtr)
        {
            m_dataPtr = dataPtr;
        }

        public static DressUp Creator(System.IntPtr dataPtr)
        {
            return new DressUp(dataPtr);
        }

        public bool Invalid()
        {
            return m_dataPtr == System.IntPtr.Zero;
        }

        // 外装ID
        public uint ID
        {
            get
            {
                // The record's ID at offset 2, the usual first field.
                return GData.ReadUInt32(m_dataPtr, 2);
            }
        }

        // 外装描述
        public string OutWardDes
        {
            get
            {
                return GData.ReadString(m_dataPtr, 6);
            }
        }

        // 外装类型
        public uint OutWardType
        {
            get
            {
                return GData.ReadUInt32(m_dataPtr, 10);
            }
        }

        // 按钮的名称
        public string PicName1
        {
            get
            {
                return GData.ReadString(m_dataPtr, 14);
            }
        }

        // 按钮完成后显示的名称
        public string PicName2
        {
            get
            {
                return GData.ReadString(m_dataPtr, 18);
            }
        }

        // 图集
        public string Atlas1
        {
            get
            {
                return GData.ReadString(m_dataPtr, 22);
            }
        }

        // 外装时长
        public uint limitTime
        {
            get
            {
                // Raw stored duration, with no unit conversion in this getter.
                return GData.ReadUInt32(m_dataPtr, 26);
            }
        }

        // 显示隐藏的按钮图片名称
        public string PicName3
        {
            get
            {
                return GData.ReadString(m_dataPtr, 30);
            }
        }

        // 显示隐藏的图集
        public string Atlas2
        {
            get
            {
                return GData.ReadString(m_dataPtr, 34);
            }
        }

        // 道具ID，必须在item表中有，用于长度类型外装
        public uint ItemID
        {
            get
            {
                // Returned without any lookup, so the requirement in the comment above is not
                // checked here.
                return GData.ReadUInt32(m_dataPtr, 38);
            }
        }

        // 描述显示
        public string Desc
        {
            get
            {
                return GData.ReadString(m_dataPtr, 42);
            }
        }

        // 无限制1
        public uint Lengthtype
        {
            get
            {
                // Last fixed field, at 46.
                return GData.ReadUInt32(m_dataPtr, 46);
            }
        }

        /// <summary>
        /// Zero-pointer default for dress-up records.
        /// </summary>
        public static DressUp DummyObj = new DressUp();
        public static Func<System.IntPtr, DressUp> Ctor = Creator;
    }

    /// <summary>
    /// List holder for dress-up records.
    /// </summary>
    public class DressUpArray
    {
        public readonly List<DressUp> items;

        public DressUpArray(List<DressUp> data)
        {
            items = data;
        }
    }
}

namespace dataconfig
{
    /// <summary>
    /// Wraps one drink record: three uint fields, two unsigned lists and one string.
    /// </summary>
    public struct Drink
    {
        private System.IntPtr m_dataPtr;

        public Drink(System.IntPtr dataPtr)
        {
            m_dataPtr = dataPtr;
        }

        public static Drink Creator(System.IntPtr dataPtr)
        {
            return new Drink(dataPtr);
        }

        public bool Invalid()
        {
            return m_dataPtr == System.IntPtr.Zero;
        }

        // 类型ID
        public uint ID
        {
            get
            {
                return GData.ReadUInt32(m_dataPtr, 2);
            }
        }

        // 酒香增加的经验
        public uint ExpAdd
        {
            get
            {
                // ExpAdd at 6 and BanggongAdd at 10 are separate stored values. Nothing here
                // combines them.
                return GData.ReadUInt32(m_dataPtr, 6);
            }
        }

        // 酒香增加的帮贡
        public uint BanggongAdd
        {
            get
            {
                return GData.ReadUInt32(m_dataPtr, 10);
            }
        }

        // 挨揍获得属性
        public UInt32Array DrinkAdd
        {
            get
            {
                // Unsigned list at ordinal 0, built anew each time the property is read.
                UInt32Array instance = new UInt32Array();
                instance.Init(GData.GetVariableAttributePtr(m_dataPtr, 0));
                return instance;
            }
        }

        // 消耗
        public UInt32Array consume
        {
            get
            {
                // consume is the list at ordinal 1. Its element layout is defined by the data, not
                // here.
                UInt32Array instance = new UInt32Array();
                instance.Init(GData.GetVariableAttributePtr(m_dataPtr, 1));
                return instance;
            }
        }

        // 揍气前规则里弹窗里面的图标名字
        public string DrinkIcon
        {
            get
            {
                // Read at 14, right after BanggongAdd at 10, because the two lists in between use
                // no fixed bytes.
                return GData.ReadString(m_dataPtr, 14);
            }
        }

        /// <summary>
        /// Zero-pointer default for drink records.
        /// </summary>
        public static Drink DummyObj = new Drink();
        public static Func<System.IntPtr, Drink> Ctor = Creator;
    }

    /// <summary>
    /// List holder for drink records.
    /// </summary>
    public class DrinkArray
    {
        public readonly List<Drink> items;

        public DrinkArray(List<Drink> data)
        {
            items = data;
        }
    }
}

namespace dataconfig
{
    /// <summary>
    /// Wraps one drop-team record. TeamID is its only fixed field, and the rest are six list fields
    /// at ordinals 0 to 5.
    /// </summary>
    public struct DropTeam
    {
        private System.IntPtr m_dataPtr;

        public DropTeam(System.IntPtr dataPtr)
        {
            m_dataPtr = dataPtr;
        }

        public static DropTeam Creator(System.IntPtr dataPtr)
        {
            return new DropTeam(dataPtr);
        }

        public bool Invalid()
        {
            return m_dataPtr == System.IntPtr.Zero;
        }

        // 队ID
        public uint TeamID
        {
            get
            {
                // The only fixed field, at offset 2.
                return GData.ReadUInt32(m_dataPtr, 2);
            }
        }

        // 普通怪物掉落（序列）
        // 填掉落包ID
        public UInt32Array NomalDrop
        {
            get
            {
                // Ordinal 0. The five unsigned drop lists use ordinals 0 to 4 in declaration
                // order, and DesignatedDrop takes 5.
                UInt32Array instance = new UInt32Array();
                instance.Init(GData.GetVariableAttributePtr(m_dataPtr, 0));
                return instance;
            }
        }

        // 精英怪掉落（序列）
        // 填掉落包ID
        public UInt32Array EliteDrop
        {
            get
            {
                UInt32Array instance = new UInt32Array();
                instance.Init(GData.GetVariableAttributePtr(m_dataPtr, 1));
                return instance;
            }
        }

        // 哥布怪掉落（序列）
        // 填掉落包ID
        public UInt32Array GoblinDrop
        {
            get
            {
                UInt32Array instance = new UInt32Array();
                instance.Init(GData.GetVariableAttributePtr(m_dataPtr, 2));
                return instance;
            }
        }

        // Boss掉落（序列）
        // 填掉落包ID
        public UInt32Array BossDrop
        {
            get
            {
                UInt32Array instance = new UInt32Array();
                instance.Init(GData.GetVariableAttributePtr(m_dataPtr, 3));
                return instance;
            }
        }

        // 特殊掉落（序列）
        // 填掉落包ID
        public UInt32Array SpecialDrop
        {
            get
            {
                // Ordinal 4, the last of the unsigned drop lists.
                UInt32Array instance = new UInt32Array();
                instance.Init(GData.GetVariableAttributePtr(m_dataPtr, 4));
                return instance;
            }
        }

        // 怪物指定掉落（临时加的）（元组）
        public StructArray<InternalType_DesignatedDrop> DesignatedDrop
        {
            get
            {
                // A StructArray of InternalType_DesignatedDrop at ordinal 5. Each read builds a
                // new wrapper.
                StructArray<InternalType_DesignatedDrop> instance = new StructArray<InternalType_DesignatedDrop>();
                instance.Init(GData.GetVariableAttributePtr(m_dataPtr, 5));
                return instance;
            }
        }

        /// <summary>
        /// Zero-pointer default for drop-team records.
        /// </summary>
        public static DropTeam DummyObj = new DropTeam();
        public static Func<System.IntPtr, DropTeam> Ctor = Creator;

        /// <summary>
        /// Element type of DesignatedDrop, pointed at through Init. It holds one signed ID and a
        /// nested unsigned list.
        /// </summary>
        public struct InternalType_DesignatedDrop : ConfigInit
        {
            /// <summary>
            /// Zero-pointer element that reads as Invalid.
            /// </summary>
            public static InternalType_DesignatedDrop DummyObj = new InternalType_DesignatedDrop();
            private System.IntPtr m_dataPtr;

            /// <summary>
            /// Points the element at its data. Until this runs the getters would pass a zero
            /// pointer to GData.
            /// </summary>
            public void Init(System.IntPtr dataPtr)
            {
                m_dataPtr = dataPtr;
            }

            public bool Invalid()
            {
                return m_dataPtr == System.IntPtr.Zero;
            }

            // 怪物ID
            public int MonsterID
            {
                get
                {
                    // Read with ReadSInt32, so the value is signed, unlike the uint IDs elsewhere
                    // in this file.
                    return GData.ReadSInt32(m_dataPtr, 2);
                }
            }

            // 掉落类型
            // 指定掉落（0是随机掉落、1是保底掉落）
            public UInt32Array DropID
            {
                get
                {
                    // Ordinal 0 is counted within this element, separate from the outer DropTeam
                    // ordinals 0 to 5. The comment above names 0 and 1, but the list may hold any
                    // unsigned values.
                    UInt32Array instance = new UInt32Array();
                    instance.Init(GData.GetVariableAttributePtr(m_dataPtr, 0));
                    return instance;
                }
            }
        }
    }

    /// <summary>
    /// List holder for drop-team records.
    /// </summary>
    public class DropTeamArray
    {
        public readonly List<DropTeam> items;

        public DropTeamArray(List<DropTeam> data)
        {
            items = data;
        }
    }
}

namespace dataconfig
{
    /// <summary>
    /// Wraps one loading record: two uint fields around one unsigned list.
    /// </summary>
    public struct DyLoading
    {
        private System.IntPtr m_dataPtr;

        public DyLoading(System.IntPtr dataPtr)
        {
            m_dataPtr = dataPtr;
        }

        public static DyLoading Creator(System.IntPtr dataPtr)
        {
            return new DyLoading(dataPtr);
        }

        public bool Invalid()
        {
            return m_dataPtr == System.IntPtr.Zero;
        }

        // id
        public uint LevelId
        {
            get
            {
                // Fixed field at 2. Priority follows at 6 because ListId takes no fixed bytes.
                return GData.ReadUInt32(m_dataPtr, 2);
            }
        }

        // id列表
        public UInt32Array ListId
        {
            get
            {
                // Unsigned list at ordinal 0, rebuilt on each read.
                UInt32Array instance = new UInt32Array();
                instance.Init(GData.GetVariableAttributePtr(m_dataPtr, 0));
                return instance;
            }
        }

        // 优先级
        public uint Priority
        {
            get
            {
                // Raw stored priority. Any ordering by this value is done outside this struct.
                return GData.ReadUInt32(m_dataPtr, 6);
            }
        }

        /// <summary>
        /// Zero-pointer default for loading records.
        /// </summary>
        public static DyLoading DummyObj = new DyLoading();
        public static Func<System.IntPtr, DyLoading> Ctor = Creator;
    }

    /// <summary>
    /// List holder for loading records.
    /// </summary>
    public class DyLoadingArray
    {
        public readonly List<DyLoading> items;

        public DyLoadingArray(List<DyLoading> data)
        {
            items = data;
        }
    }
}

namespace dataconfig
{
    /// <summary>
    /// Wraps one collider record: an ID, a string, a signed list and four uint fields.
    /// </summary>
    public struct DynamicBoneColiderData
    {
        private System.IntPtr m_dataPtr;

        public DynamicBoneColiderData(System.IntPtr dataPtr)
        {
            m_dataPtr = dataPtr;
        }

        public static DynamicBoneColiderData Creator(System.IntPtr dataPtr)
        {
            return new DynamicBoneColiderData(dataPtr);
        }

        public bool Invalid()
        {
            return m_dataPtr == System.IntPtr.Zero;
        }

        public uint ColliderID
        {
            get
            {
                // ColliderID is at 2. DynamicBoneSetting also has a ColliderID field, at offset 42
                // in its own record.
                return GData.ReadUInt32(m_dataPtr, 2);
            }
        }

        public string BipName
        {
            get
            {
                return GData.ReadString(m_dataPtr, 6);
            }
        }

        public Int32Array Center
        {
            get
            {
                // Signed list at ordinal 0, so coordinate values can be negative. Radius and the
                // following fields are unsigned.
                Int32Array instance = new Int32Array();
                instance.Init(GData.GetVariableAttributePtr(m_dataPtr, 0));
                return instance;
            }
        }

        public uint Radius
        {
            get
            {
                // Radius at 10 follows BipName at 6, because the Center list uses no fixed bytes.
                return GData.ReadUInt32(m_dataPtr, 10);
            }
        }

        public uint Height
        {
            get
            {
                return GData.ReadUInt32(m_dataPtr, 14);
            }
        }

        public uint Direction
        {
            get
            {
                // Returned as the raw stored number.
                return GData.ReadUInt32(m_dataPtr, 18);
            }
        }

        public uint Bound
        {
            get
            {
                return GData.ReadUInt32(m_dataPtr, 22);
            }
        }

        /// <summary>
        /// Zero-pointer default for collider records.
        /// </summary>
        public static DynamicBoneColiderData DummyObj = new DynamicBoneColiderData();
        public static Func<System.IntPtr, DynamicBoneColiderData> Ctor = Creator;
    }

    /// <summary>
    /// List holder for collider records.
    /// </summary>
    public class DynamicBoneColiderDataArray
    {
        public readonly List<DynamicBoneColiderData> items;

        public DynamicBoneColiderDataArray(List<DynamicBoneColiderData> data)
        {
            items = data;
        }
    }
}

namespace dataconfig
{
    /// <summary>
    /// Wraps one dynamic-bone record of sixteen fixed fields, from 2 to 62, and seven list fields,
    /// ordinals 0 to 6. Several scalar values are paired with a matching *Distrib list.
    /// </summary>
    public struct DynamicBoneSetting
    {
        private System.IntPtr m_dataPtr;

        public DynamicBoneSetting(System.IntPtr dataPtr)
        {
            m_dataPtr = dataPtr;
        }

        public static DynamicBoneSetting Creator(System.IntPtr dataPtr)
        {
            return new DynamicBoneSetting(dataPtr);
        }

        public bool Invalid()
        {
            return m_dataPtr == System.IntPtr.Zero;
        }

        public uint dynamicBoneId
        {
            get
            {
                return GData.ReadUInt32(m_dataPtr, 2);
            }
        }

        public string Root
        {
            get
            {
                // Root is a string at 6 and takes the same 4-byte step as the numbers.
                return GData.ReadString(m_dataPtr, 6);
            }
        }

        public uint UpDateRate
        {
            get
            {
                return GData.ReadUInt32(m_dataPtr, 10);
            }
        }

        public uint Damping
        {
            get
            {
                // Damping at 14 is paired with the DampingDistrib list at ordinal 0.
                return GData.ReadUInt32(m_dataPtr, 14);
            }
        }

        public Int32Array DampingDistrib
        {
            get
            {
                // Signed list, so distribution values can be negative. The next fixed field,
                // Elasticity, sits at 18, right after Damping at 14.
                Int32Array instance = new Int32Array();
                instance.Init(GData.GetVariableAttributePtr(m_dataPtr, 0));
                return instance;
            }
        }

        public uint Elasticity
        {
            get
            {
                return GData.ReadUInt32(m_dataPtr, 18);
            }
        }

        public Int32Array ElasticityDistrib
        {
            get
            {
                // Ordinal 1, paired with Elasticity at 18.
                Int32Array instance = new Int32Array();
                instance.Init(GData.GetVariableAttributePtr(m_dataPtr, 1));
                return instance;
            }
        }

        public uint Siffness
        {
            get
            {
                return GData.ReadUInt32(m_dataPtr, 22);
            }
        }

        public Int32Array SiffnessDistrib
        {
            get
            {
                // Ordinal 2, paired with Siffness at 22.
                Int32Array instance = new Int32Array();
                instance.Init(GData.GetVariableAttributePtr(m_dataPtr, 2));
                return instance;
            }
        }

        public uint Inert
        {
            get
            {
                return GData.ReadUInt32(m_dataPtr, 26);
            }
        }

        public Int32Array InertDistrib
        {
            get
            {
                // Ordinal 3, paired with Inert at 26.
                Int32Array instance = new Int32Array();
                instance.Init(GData.GetVariableAttributePtr(m_dataPtr, 3));
                return instance;
            }
        }

        public uint Radius
        {
            get
            {
                return GData.ReadUInt32(m_dataPtr, 30);
            }
        }

        public int RadiusDistrib
        {
            get
            {
                // Unlike the other *Distrib fields, this is a single signed int at fixed offset
                // 34, not a list.
                return GData.ReadSInt32(m_dataPtr, 34);
            }
        }

        public uint EndLength
        {
            get
            {
                return GData.ReadUInt32(m_dataPtr, 38);
            }
        }

        public UInt32Array EndOffset
        {
            get
            {
                // EndOffset, Gravity and Force are unsigned lists at ordinals 4, 5 and 6.
                UInt32Array instance = new UInt32Array();
                instance.Init(GData.GetVariableAttributePtr(m_dataPtr, 4));
                return instance;
            }
        }

        public UInt32Array Gravity
        {
            get
            {
                UInt32Array instance = new UInt32Array();
                instance.Init(GData.GetVariableAttributePtr(m_dataPtr, 5));
                return instance;
            }
        }

        public UInt32Array Force
        {
            get
            {
                UInt32Array instance = new UInt32Array();
                instance.Init(GData.GetVariableAttributePtr(m_dataPtr, 6));
                return instance;
            }
        }

        public uint ColliderID
        {
            get
            {
                // Read at 42, right after EndLength at 38, because the three lists before it use
                // no fixed bytes.
                return GData.ReadUInt32(m_dataPtr, 42);
            }
        }

        public uint ExdusionsSize
        {
            get
            {
                return GData.ReadUInt32(m_dataPtr, 46);
            }
        }

        public uint FreezeAxis
        {
            get
            {
                return GData.ReadUInt32(m_dataPtr, 50);
            }
        }

        public uint DistantDisable
        {
            get
            {
                return GData.ReadUInt32(m_dataPtr, 54);
            }
        }

        public string ReferenceObject
        {
            get
            {
                // The last string field, at 58, before DistanceToObject at 62.
                return GData.ReadString(m_dataPtr, 58);
            }
        }

        public uint DistanceToObject
        {
            get
            {
                return GData.ReadUInt32(m_dataPtr, 62);
            }
        }

        /// <summary>
        /// Zero-pointer default for dynamic-bone records.
        /// </summary>
        public static DynamicBoneSetting DummyObj = new DynamicBoneSetting();
        public static Func<System.IntPtr, DynamicBoneSetting> Ctor = Creator;
    }

    /// <summary>
    /// List holder for dynamic-bone records.
    /// </summary>
    public class DynamicBoneSettingArray
    {
        public readonly List<DynamicBoneSetting> items;

        public DynamicBoneSettingArray(List<DynamicBoneSetting> data)
        {
            items = data;
        }
    }
}

namespace dataconfig
{
    /// <summary>
    /// Wraps one effect record. It is the only struct here with a bool field, and that one-byte
    /// field shifts the later offsets. It also has five list fields at ordinals 0 to 4.
    /// </summary>
    public struct EffectConfig
    {
        private System.IntPtr m_dataPtr;

        public EffectConfig(System.IntPtr dataPtr)
        {
            m_dataPtr = dataPtr;
        }

        public static EffectConfig Creator(System.IntPtr dataPtr)
        {
            return new EffectConfig(dataPtr);
        }

        public bool Invalid()
        {
            return m_dataPtr == System.IntPtr.Zero;
        }

        // id
        public uint id
        {
            get
            {
                // Offsets 2 to 38 step by 4 over the id, string and uint fields up to hangPoint2.
                return GData.ReadUInt32(m_dataPtr, 2);
            }
        }

        // 备注
        public string note
        {
            get
            {
                return GData.ReadString(m_dataPtr, 6);
            }
        }

        // 特效名字
        public string effectName
        {
            get
            {
                return GData.ReadString(m_dataPtr, 10);
            }
        }

        // 低性能用特效名字
        public string lowEffectName
        {
            get
            {
                return GData.ReadString(m_dataPtr, 14);
            }
        }

        // 低性能 曲面用特效名字
        public string lowContortEffectName
        {
            get
            {
                return GData.ReadString(m_dataPtr, 18);
            }
        }

        // 持续时间
        public uint lastTime
        {
            get
            {
                return GData.ReadUInt32(m_dataPtr, 22);
            }
        }

        // 延时
        public uint delayTime
        {
            get
            {
                return GData.ReadUInt32(m_dataPtr, 26);
            }
        }

        // 可见对象
        public uint visibleTarget
        {
            get
            {
                return GData.ReadUInt32(m_dataPtr, 30);
            }
        }

        // 挂接点1
        public uint hangPoint
        {
            get
            {
                return GData.ReadUInt32(m_dataPtr, 34);
            }
        }

        // 挂接偏移
        public Int32Array hangPointOffset
        {
            get
            {
                // Signed list at ordinal 0, so offsets can be negative.
                Int32Array instance = new Int32Array();
                instance.Init(GData.GetVariableAttributePtr(m_dataPtr, 0));
                return instance;
            }
        }

        // 挂接点2
        public uint hangPoint2
        {
            get
            {
                return GData.ReadUInt32(m_dataPtr, 38);
            }
        }

        // 挂接偏移2
        public Int32Array hangPointOffset2
        {
            get
            {
                Int32Array instance = new Int32Array();
                instance.Init(GData.GetVariableAttributePtr(m_dataPtr, 1));
                return instance;
            }
        }

        // 角色隐藏特效
        public bool isFollow
        {
            get
            {
                // ReadBool at 42 uses a single byte. The next field therefore starts at 43, not
                // 46.
                return GData.ReadBool(m_dataPtr, 42);
            }
        }

        // 受击特效方向
        public uint behitEffectDirection
        {
            get
            {
                // At 43 because of the one-byte bool before it. From here the offsets stay odd:
                // 43, 47, 51, 55, and so on up to 75.
                return GData.ReadUInt32(m_dataPtr, 43);
            }
        }

        // X轴
        public Int32Array XaxisRotation
        {
            get
            {
                Int32Array instance = new Int32Array();
                // XaxisRotation at ordinal 2 and YaxisRotation at ordinal 3 are signed lists.
                instance.Init(GData.GetVariableAttributePtr(m_dataPtr, 2));
                return instance;
            }
        }

        // Y轴
        public Int32Array YaxisRotation
        {
            get
            {
                Int32Array instance = new Int32Array();
                instance.Init(GData.GetVariableAttributePtr(m_dataPtr, 3));
                return instance;
            }
        }

        // CON性别
        public int conSexType
        {
            get
            {
                // Signed read at 47, which is 43 + 4. conCampType follows at 51.
                return GData.ReadSInt32(m_dataPtr, 47);
            }
        }

        // CON阵营
        public int conCampType
        {
            get
            {
                return GData.ReadSInt32(m_dataPtr, 51);
            }
        }

        // 群体范围
        public UInt32Array effectIdSet
        {
            get
            {
                // Unsigned list at ordinal 4, the last list ordinal of this record.
                UInt32Array instance = new UInt32Array();
                instance.Init(GData.GetVariableAttributePtr(m_dataPtr, 4));
                return instance;
            }
        }

        // UI特效类型
        public uint uiEffType
        {
            get
            {
                return GData.ReadUInt32(m_dataPtr, 55);
            }
        }

        // UI特效层级
        public uint uiEffLevel
        {
            get
            {
                return GData.ReadUInt32(m_dataPtr, 59);
            }
        }

        // 可见性优先级
        public uint visible
        {
            get
            {
                return GData.ReadUInt32(m_dataPtr, 63);
            }
        }

        // 高清的名字
        public string HighEffectName
        {
            get
            {
                // String field at 67, between two uint fields, with the same 4-byte step.
                return GData.ReadString(m_dataPtr, 67);
            }
        }

        // UI特效自适应
        public uint uiEFadaption
        {
            get
            {
                return GData.ReadUInt32(m_dataPtr, 71);
            }
        }

        // 仅跟随位置
        public uint OnlyFollowPosition
        {
            get
            {
                // Last fixed field, at 75.
                return GData.ReadUInt32(m_dataPtr, 75);
            }
        }

        /// <summary>
        /// Zero-pointer default for effect records.
        /// </summary>
        public static EffectConfig DummyObj = new EffectConfig();
        public static Func<System.IntPtr, EffectConfig> Ctor = Creator;
    }

    /// <summary>
    /// List holder for effect records.
    /// </summary>
    public class EffectConfigArray
    {
        public readonly List<EffectConfig> items;

        public EffectConfigArray(List<EffectConfig> data)
        {
            items = data;
        }
    }
}

namespace dataconfig
{
    /// <summary>
    /// Wraps one record with two string fields, at offsets 2 and 6, and no numeric field.
    /// </summary>
    public struct EffectFenbao
    {
        private System.IntPtr m_dataPtr;

        public EffectFenbao(System.IntPtr dataPtr)
        {
            m_dataPtr = dataPtr;
        }

        public static EffectFenbao Creator(System.IntPtr dataPtr)
        {
            return new EffectFenbao(dataPtr);
        }

        public bool Invalid()
        {
            return m_dataPtr == System.IntPtr.Zero;
        }

        // 名字
        public string Name
        {
            get
            {
                // The first field is a string, read at the usual starting offset 2.
                return GData.ReadString(m_dataPtr, 2);
            }
        }

        // 包
        public string Pakage
        {
            get
            {
                return GData.ReadString(m_dataPtr, 6);
            }
        }

        /// <summary>
        /// Zero-pointer default for these records.
        /// </summary>
        public static EffectFenbao DummyObj = new EffectFenbao();
        public static Func<System.IntPtr, EffectFenbao> Ctor = Creator;
    }

    /// <summary>
    /// List holder for these records.
    /// </summary>
    public class EffectFenbaoArray
    {
        public readonly List<EffectFenbao> items;

        public EffectFenbaoArray(List<EffectFenbao> data)
        {
            items = data;
        }
    }
}

namespace dataconfig
{
    /// <summary>
    /// Wraps one element record with five fixed fields at 2 to 18: two uints and three strings.
    /// </summary>
    public struct Element
    {
        private System.IntPtr m_dataPtr;

        public Element(System.IntPtr dataPtr)
        {
            m_dataPtr = dataPtr;
        }

        public static Element Creator(System.IntPtr dataPtr)
        {
            return new Element(dataPtr);
        }

        public bool Invalid()
        {
            return m_dataPtr == System.IntPtr.Zero;
        }

        public uint ID
        {
            get
            {
                return GData.ReadUInt32(m_dataPtr, 2);
            }
        }

        public string IconName
        {
            get
            {
                return GData.ReadString(m_dataPtr, 6);
            }
        }

        public string Icondepict
        {
            get
            {
                return GData.ReadString(m_dataPtr, 10);
            }
        }

        public uint BuffID
        {
            get
            {
                // BuffID is a uint at 14, placed between the string fields at 10 and 18.
                return GData.ReadUInt32(m_dataPtr, 14);
            }
        }

        public string Icon
        {
            get
            {
                return GData.ReadString(m_dataPtr, 18);
            }
        }

        /// <summary>
        /// Zero-pointer default for element records.
        /// </summary>
        public static Element DummyObj = new Element();
        public static Func<System.IntPtr, Element> Ctor = Creator;
    }

    /// <summary>
    /// List holder for element records. It stores the list reference it is given.
    /// </summary>
    public class ElementArray
    {
        public readonly List<Element> items;

        public ElementArray(List<Element> data)
        {
            items = data;
        }
    }
}
