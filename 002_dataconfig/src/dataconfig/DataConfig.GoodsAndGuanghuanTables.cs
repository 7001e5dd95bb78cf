/*
 * Gives typed, read-only views over binary config records: goods, medicine goods, goods resolve,
 * grade rectify, guanghuan base, res and upgrade, guard data and hair material rows. Each
 * top-level struct holds only a pointer to one record. Each property getter asks GData for a value
 * at a fixed byte offset from that pointer, or asks GData.GetVariableAttributePtr for a list
 * pointer by list index and wraps it in a UInt32Array, Int32Array or StructArray. Nested
 * InternalType structs take their element pointer through Init. The static Ctor delegates build a
 * view from a raw pointer, and each ...Array class holds a List of finished views.
 */
using System.Collections.Generic;
using System;

namespace dataconfig
{
    /// <summary>
    /// A value type whose only instance state is the record pointer, so copying it is cheap and
    /// every copy reads the same record. Fixed fields sit in 4-byte slots from offset 2 upward.
    /// List fields take no slot and are found by their own index instead: labelType is 0, Boxswitch
    /// 1 and UseEffectParamList 2.
    /// </summary>
    public struct GoodConfig
    {
        /// <summary>
        /// Static field left at its default value, so its pointer is IntPtr.Zero and Invalid()
        /// reports true for it.
        /// </summary>
        public static GoodConfig DummyObj;
        /// <summary>
        /// Holds Creator as a Func delegate, so code that only has a raw record pointer can build
        /// this view without calling the constructor by name.
        /// </summary>
        public static System.Func<System.IntPtr, GoodConfig> Ctor = GoodConfig.Creator;
        /// <summary>
        /// Set once by the constructor and never written again, so every getter resolves against
        /// the same record for the life of this value.
        /// </summary>
        private IntPtr m_dataPtr;

        /// <summary>
        /// Stores the pointer as given, with no check; passing IntPtr.Zero produces a view whose
        /// Invalid() returns true.
        /// </summary>
        public GoodConfig(System.IntPtr dataPtr)
        {
            m_dataPtr = dataPtr;
        }

        /// <summary>
        /// Gives the same result as the constructor; as a static method it can back the Ctor
        /// delegate.
        /// </summary>
        public static GoodConfig Creator(System.IntPtr dataPtr)
        {
            return new GoodConfig(dataPtr);
        }

        /// <summary>
        /// Compares only the pointer with zero. A non-zero pointer passes even when the bytes
        /// behind it do not match this layout, and reading properties of an invalid view passes a
        /// zero pointer on to GData.
        /// </summary>
        public bool Invalid()
        {
            return m_dataPtr == System.IntPtr.Zero;
        }

        /// <summary>
        /// First fixed slot, at offset 2. Each later fixed field sits 4 bytes further on, string or
        /// uint alike: Name is at 6 and Desc at 10.
        /// </summary>
        public uint ID
        {
            get
            {
				// The value is read from the record on every access and is not cached in the
				// struct.
				return GData.ReadUInt32(m_dataPtr, 2);
			}
        }

        public string Name
        {
            get
            {
				// Strings take a 4-byte slot like the uint fields, which is why Desc follows this
				// one at 10.
				return GData.ReadString(m_dataPtr, 6);
			}
        }

        public string Desc
        {
            get
            {
				return GData.ReadString(m_dataPtr, 10);
			}
        }

        public string Atlas
        {
            get
            {
				return GData.ReadString(m_dataPtr, 14);
			}
        }

        public string Icon
        {
            get
            {
				return GData.ReadString(m_dataPtr, 18);
			}
        }

        public uint IconType
        {
            get
            {
				return GData.ReadUInt32(m_dataPtr, 22);
			}
        }

        public string Model
        {
            get
            {
				return GData.ReadString(m_dataPtr, 26);
			}
        }

        public uint Scale
        {
            get
            {
				return GData.ReadUInt32(m_dataPtr, 30);
			}
        }

        /// <summary>
        /// First list field, index 0. It uses no fixed slot, so Scale at 30 is followed directly by
        /// Sequence at 34.
        /// </summary>
        public UInt32Array labelType
        {
            get
            {
				UInt32Array temp;
				// A new wrapper is built and pointed at the list on every get. Inside a loop, read
				// the property once into a local rather than once per element.
				temp = new UInt32Array();
				temp.Init(GData.GetVariableAttributePtr(m_dataPtr, 0));
				return temp;
			}
        }

        /// <summary>
        /// Offset 34 comes right after Scale's 30 because the labelType list between them uses no
        /// fixed slot.
        /// </summary>
        public uint Sequence
        {
            get
            {
				return GData.ReadUInt32(m_dataPtr, 34);
			}
        }

        public uint GoodTypeID
        {
            get
            {
				return GData.ReadUInt32(m_dataPtr, 38);
			}
        }

        public uint QuaID
        {
            get
            {
				return GData.ReadUInt32(m_dataPtr, 42);
			}
        }

        public string GoodDesc
        {
            get
            {
				return GData.ReadString(m_dataPtr, 46);
			}
        }

        public string GoodEffect
        {
            get
            {
				return GData.ReadString(m_dataPtr, 50);
			}
        }

        public uint SellFlag
        {
            get
            {
				return GData.ReadUInt32(m_dataPtr, 54);
			}
        }

        public uint SaleType
        {
            get
            {
				return GData.ReadUInt32(m_dataPtr, 58);
			}
        }

        public uint Price
        {
            get
            {
				return GData.ReadUInt32(m_dataPtr, 62);
			}
        }

        public uint UseCondition
        {
            get
            {
				return GData.ReadUInt32(m_dataPtr, 66);
			}
        }

        public uint UseConditionValue
        {
            get
            {
				return GData.ReadUInt32(m_dataPtr, 70);
			}
        }

        public uint UseFlag
        {
            get
            {
				return GData.ReadUInt32(m_dataPtr, 74);
			}
        }

        public uint UseDirect
        {
            get
            {
				return GData.ReadUInt32(m_dataPtr, 78);
			}
        }

        public uint ShowTips
        {
            get
            {
				return GData.ReadUInt32(m_dataPtr, 82);
			}
        }

        /// <summary>
        /// Second list field, index 1, typed as Int32Array, where labelType is a UInt32Array.
        /// </summary>
        public Int32Array Boxswitch
        {
            get
            {
				Int32Array temp;
				temp = new Int32Array();
				temp.Init(GData.GetVariableAttributePtr(m_dataPtr, 1));
				return temp;
			}
        }

        /// <summary>
        /// At 86, straight after ShowTips at 82; the Boxswitch list declared between them does not
        /// shift the fixed offsets.
        /// </summary>
        public uint FuncID
        {
            get
            {
				return GData.ReadUInt32(m_dataPtr, 86);
			}
        }

        /// <summary>
        /// Third list field, index 2. StructArray is given the nested element type, so each element
        /// is read through InternalType_UseEffectParamList.
        /// </summary>
        public StructArray<InternalType_UseEffectParamList> UseEffectParamList
        {
            get
            {
				StructArray<InternalType_UseEffectParamList> temp;
				temp = new StructArray<InternalType_UseEffectParamList>();
				temp.Init(GData.GetVariableAttributePtr(m_dataPtr, 2));
				return temp;
			}
        }

        /// <summary>
        /// The fixed offsets continue from FuncID at 86 because UseEffectParamList, declared
        /// between them, uses no slot.
        /// </summary>
        public uint SumMax
        {
            get
            {
				return GData.ReadUInt32(m_dataPtr, 90);
			}
        }

        public uint ExistTimeType
        {
            get
            {
				return GData.ReadUInt32(m_dataPtr, 94);
			}
        }

        public uint ExistTimeValue
        {
            get
            {
				return GData.ReadUInt32(m_dataPtr, 98);
			}
        }

        public uint AutoPick
        {
            get
            {
				return GData.ReadUInt32(m_dataPtr, 102);
			}
        }

        public uint broadcast
        {
            get
            {
				return GData.ReadUInt32(m_dataPtr, 106);
			}
        }

        public uint IsAutoOpen
        {
            get
            {
				return GData.ReadUInt32(m_dataPtr, 110);
			}
        }

        public uint ReplaceID
        {
            get
            {
				return GData.ReadUInt32(m_dataPtr, 114);
			}
        }

        public uint ReplaceNum
        {
            get
            {
				return GData.ReadUInt32(m_dataPtr, 118);
			}
        }

        public uint ShenShouQuality
        {
            get
            {
				return GData.ReadUInt32(m_dataPtr, 122);
			}
        }

        public uint NirvanaID
        {
            get
            {
				return GData.ReadUInt32(m_dataPtr, 126);
			}
        }

        public uint MaxUseTimes
        {
            get
            {
				return GData.ReadUInt32(m_dataPtr, 130);
			}
        }

        public uint DayUseTimes
        {
            get
            {
				return GData.ReadUInt32(m_dataPtr, 134);
			}
        }

        public uint AuctionStartPrice
        {
            get
            {
				return GData.ReadUInt32(m_dataPtr, 138);
			}
        }

        public uint AuctionFinalPrice
        {
            get
            {
				return GData.ReadUInt32(m_dataPtr, 142);
			}
        }

        public uint CanGift
        {
            get
            {
				return GData.ReadUInt32(m_dataPtr, 146);
			}
        }

        public uint IsCard
        {
            get
            {
				return GData.ReadUInt32(m_dataPtr, 150);
			}
        }

        public uint EquipTypeID
        {
            get
            {
				return GData.ReadUInt32(m_dataPtr, 154);
			}
        }

        public uint CommonCD
        {
            get
            {
				return GData.ReadUInt32(m_dataPtr, 158);
			}
        }

        public string DropSound
        {
            get
            {
				// A string slot set among uint slots: DropSound at 162 sits between CommonCD at
				// 158 and special at 166.
				return GData.ReadString(m_dataPtr, 162);
			}
        }

        public uint special
        {
            get
            {
				return GData.ReadUInt32(m_dataPtr, 166);
			}
        }

        public uint ChestReward
        {
            get
            {
				return GData.ReadUInt32(m_dataPtr, 170);
			}
        }

        public uint FirstClearance
        {
            get
            {
				return GData.ReadUInt32(m_dataPtr, 174);
			}
        }

        public uint SuitMaterialTypeID
        {
            get
            {
				return GData.ReadUInt32(m_dataPtr, 178);
			}
        }

        public uint SuitMaterialAttrTypeID
        {
            get
            {
				return GData.ReadUInt32(m_dataPtr, 182);
			}
        }

        public uint LevelZhuan
        {
            get
            {
				return GData.ReadUInt32(m_dataPtr, 186);
			}
        }

        public uint UseAllbutton
        {
            get
            {
				return GData.ReadUInt32(m_dataPtr, 190);
			}
        }

        public uint UseAll
        {
            get
            {
				return GData.ReadUInt32(m_dataPtr, 194);
			}
        }

        public uint GoodsFilter
        {
            get
            {
				return GData.ReadUInt32(m_dataPtr, 198);
			}
        }

        public uint BoxType
        {
            get
            {
				return GData.ReadUInt32(m_dataPtr, 202);
			}
        }

        /// <summary>
        /// Last fixed field, at 206 = 2 + 4 × 51, so the fixed part has 52 slots. A further field
        /// under the same spacing would sit at 210.
        /// </summary>
        public uint Exhibit
        {
            get
            {
				return GData.ReadUInt32(m_dataPtr, 206);
			}
        }

        /// <summary>
        /// Element view for UseEffectParamList. Its pointer is set by Init rather than by a
        /// constructor, so a default instance can be made first and aimed at an element afterwards,
        /// as the ConfigInit interface allows.
        /// </summary>
        public struct InternalType_UseEffectParamList : ConfigInit
        {
            /// <summary>
            /// Default instance with a zero pointer, for which Invalid() returns true.
            /// </summary>
            public static InternalType_UseEffectParamList DummyObj;
            private IntPtr m_dataPtr;

            public void Init(System.IntPtr dataPtr)
            {
                m_dataPtr = dataPtr;
            }

            /// <summary>
            /// True only for a zero pointer, such as a default instance on which Init has not yet
            /// been called.
            /// </summary>
            public bool Invalid()
            {
                return m_dataPtr == System.IntPtr.Zero;
            }

            public uint EffectID
            {
                get
                {
					// Element fields also start at offset 2, following the same spacing as the
					// outer record.
					return GData.ReadUInt32(m_dataPtr, 2);
				}
            }

            /// <summary>
            /// Read as a signed 64-bit value at 6, right after EffectID's 4-byte slot. It is the
            /// only signed 64-bit read in GoodConfig.
            /// </summary>
            public long EffectValue
            {
                get
                {
					return GData.ReadSInt64(m_dataPtr, 6);
				}
            }
        }

    }/// structure GoodConfig

    /// <summary>
    /// Keeps the caller's list by reference, not a copy, so later changes to that list show up
    /// here. Readonly stops only reassigning items; adding or removing entries is still possible. A
    /// null list is stored as null.
    /// </summary>
    public class GoodConfigArray
    {
        public readonly List<GoodConfig> items;

        public GoodConfigArray(List<GoodConfig> data)
        {
            items = data;
        }
    }
    /// <summary>
    /// Matches GoodConfig field for field: every offset, list index and getter type is the same. It
    /// is still a separate type, so values of one cannot stand in for the other, and a layout
    /// change made to one is not applied to the other.
    /// </summary>
    public struct GoodConfig_Medicine
    {
        /// <summary>
        /// Default instance with a zero pointer, so Invalid() returns true for it.
        /// </summary>
        public static GoodConfig_Medicine DummyObj;
        /// <summary>
        /// Creator as a delegate, so a loader can make this view from a raw pointer the same way it
        /// makes GoodConfig.
        /// </summary>
        public static System.Func<System.IntPtr, GoodConfig_Medicine> Ctor = GoodConfig_Medicine.Creator;
        private IntPtr m_dataPtr;

        public GoodConfig_Medicine(System.IntPtr dataPtr)
        {
            m_dataPtr = dataPtr;
        }

        public static GoodConfig_Medicine Creator(System.IntPtr dataPtr)
        {
            return new GoodConfig_Medicine(dataPtr);
        }

        /// <summary>
        /// Checks only for IntPtr.Zero, not whether the record really has this layout.
        /// </summary>
        public bool Invalid()
        {
            return m_dataPtr == System.IntPtr.Zero;
        }

        /// <summary>
        /// Offset 2, the first fixed slot, as in GoodConfig.
        /// </summary>
        public uint ID
        {
            get
            {
				return GData.ReadUInt32(m_dataPtr, 2);
			}
        }

        public string Name
        {
            get
            {
				return GData.ReadString(m_dataPtr, 6);
			}
        }

        public string Desc
        {
            get
            {
				return GData.ReadString(m_dataPtr, 10);
			}
        }

        public string Atlas
        {
            get
            {
				return GData.ReadString(m_dataPtr, 14);
			}
        }

        public string Icon
        {
            get
            {
				return GData.ReadString(m_dataPtr, 18);
			}
        }

        public uint IconType
        {
            get
            {
				return GData.ReadUInt32(m_dataPtr, 22);
			}
        }

        public string Model
        {
            get
            {
				return GData.ReadString(m_dataPtr, 26);
			}
        }

        public uint Scale
        {
            get
            {
				return GData.ReadUInt32(m_dataPtr, 30);
			}
        }

        /// <summary>
        /// List index 0. As in GoodConfig, Scale at 30 is followed directly by Sequence at 34.
        /// </summary>
        public UInt32Array labelType
        {
            get
            {
				UInt32Array temp;
				temp = new UInt32Array();
				temp.Init(GData.GetVariableAttributePtr(m_dataPtr, 0));
				return temp;
			}
        }

        public uint Sequence
        {
            get
            {
				return GData.ReadUInt32(m_dataPtr, 34);
			}
        }

        public uint GoodTypeID
        {
            get
            {
				return GData.ReadUInt32(m_dataPtr, 38);
			}
        }

        public uint QuaID
        {
            get
            {
				return GData.ReadUInt32(m_dataPtr, 42);
			}
        }

        public string GoodDesc
        {
            get
            {
				return GData.ReadString(m_dataPtr, 46);
			}
        }

        public string GoodEffect
        {
            get
            {
				return GData.ReadString(m_dataPtr, 50);
			}
        }

        public uint SellFlag
        {
            get
            {
				return GData.ReadUInt32(m_dataPtr, 54);
			}
        }

        public uint SaleType
        {
            get
            {
				return GData.ReadUInt32(m_dataPtr, 58);
			}
        }

        public uint Price
        {
            get
            {
				return GData.ReadUInt32(m_dataPtr, 62);
			}
        }

        public uint UseCondition
        {
            get
            {
				return GData.ReadUInt32(m_dataPtr, 66);
			}
        }

        public uint UseConditionValue
        {
            get
            {
				return GData.ReadUInt32(m_dataPtr, 70);
			}
        }

        public uint UseFlag
        {
            get
            {
				return GData.ReadUInt32(m_dataPtr, 74);
			}
        }

        public uint UseDirect
        {
            get
            {
				return GData.ReadUInt32(m_dataPtr, 78);
			}
        }

        public uint ShowTips
        {
            get
            {
				return GData.ReadUInt32(m_dataPtr, 82);
			}
        }

        /// <summary>
        /// List index 1; a fresh Int32Array wrapper is made on each access.
        /// </summary>
        public Int32Array Boxswitch
        {
            get
            {
				Int32Array temp;
				temp = new Int32Array();
				temp.Init(GData.GetVariableAttributePtr(m_dataPtr, 1));
				return temp;
			}
        }

        public uint FuncID
        {
            get
            {
				return GData.ReadUInt32(m_dataPtr, 86);
			}
        }

        /// <summary>
        /// Uses this struct's own nested element type. The StructArray returned here is therefore a
        /// different type from GoodConfig.UseEffectParamList's, even though its elements read the
        /// same offsets.
        /// </summary>
        public StructArray<InternalType_UseEffectParamList> UseEffectParamList
        {
            get
            {
				StructArray<InternalType_UseEffectParamList> temp;
				temp = new StructArray<InternalType_UseEffectParamList>();
				temp.Init(GData.GetVariableAttributePtr(m_dataPtr, 2));
				return temp;
			}
        }

        /// <summary>
        /// Continues at 90 after FuncID at 86; the list declared between them uses no slot.
        /// </summary>
        public uint SumMax
        {
            get
            {
				return GData.ReadUInt32(m_dataPtr, 90);
			}
        }

        public uint ExistTimeType
        {
            get
            {
				return GData.ReadUInt32(m_dataPtr, 94);
			}
        }

        public uint ExistTimeValue
        {
            get
            {
				return GData.ReadUInt32(m_dataPtr, 98);
			}
        }

        public uint AutoPick
        {
            get
            {
				return GData.ReadUInt32(m_dataPtr, 102);
			}
        }

        public uint broadcast
        {
            get
            {
				return GData.ReadUInt32(m_dataPtr, 106);
			}
        }

        public uint IsAutoOpen
        {
            get
            {
				return GData.ReadUInt32(m_dataPtr, 110);
			}
        }

        public uint ReplaceID
        {
            get
            {
				return GData.ReadUInt32(m_dataPtr, 114);
			}
        }

        public uint ReplaceNum
        {
            get
            {
				return GData.ReadUInt32(m_dataPtr, 118);
			}
        }

        public uint ShenShouQuality
        {
            get
            {
				return GData.ReadUInt32(m_dataPtr, 122);
			}
        }

        public uint NirvanaID
        {
            get
            {
				return GData.ReadUInt32(m_dataPtr, 126);
			}
        }

        public uint MaxUseTimes
        {
            get
            {
				return GData.ReadUInt32(m_dataPtr, 130);
			}
        }

        public uint DayUseTimes
        {
            get
            {
				return GData.ReadUInt32(m_dataPtr, 134);
			}
        }

        public uint AuctionStartPrice
        {
            get
            {
				return GData.ReadUInt32(m_dataPtr, 138);
			}
        }

        public uint AuctionFinalPrice
        {
            get
            {
				return GData.ReadUInt32(m_dataPtr, 142);
			}
        }

        public uint CanGift
        {
            get
            {
				return GData.ReadUInt32(m_dataPtr, 146);
			}
        }

        public uint IsCard
        {
            get
            {
				return GData.ReadUInt32(m_dataPtr, 150);
			}
        }

        public uint EquipTypeID
        {
            get
            {
				return GData.ReadUInt32(m_dataPtr, 154);
			}
        }

        public uint CommonCD
        {
            get
            {
				return GData.ReadUInt32(m_dataPtr, 158);
			}
        }

        public string DropSound
        {
            get
            {
				return GData.ReadString(m_dataPtr, 162);
			}
        }

        public uint special
        {
            get
            {
				return GData.ReadUInt32(m_dataPtr, 166);
			}
        }

        public uint ChestReward
        {
            get
            {
				return GData.ReadUInt32(m_dataPtr, 170);
			}
        }

        public uint FirstClearance
        {
            get
            {
				return GData.ReadUInt32(m_dataPtr, 174);
			}
        }

        public uint SuitMaterialTypeID
        {
            get
            {
				return GData.ReadUInt32(m_dataPtr, 178);
			}
        }

        public uint SuitMaterialAttrTypeID
        {
            get
            {
				return GData.ReadUInt32(m_dataPtr, 182);
			}
        }

        public uint LevelZhuan
        {
            get
            {
				return GData.ReadUInt32(m_dataPtr, 186);
			}
        }

        public uint UseAllbutton
        {
            get
            {
				return GData.ReadUInt32(m_dataPtr, 190);
			}
        }

        public uint UseAll
        {
            get
            {
				return GData.ReadUInt32(m_dataPtr, 194);
			}
        }

        public uint GoodsFilter
        {
            get
            {
				return GData.ReadUInt32(m_dataPtr, 198);
			}
        }

        public uint BoxType
        {
            get
            {
				return GData.ReadUInt32(m_dataPtr, 202);
			}
        }

        /// <summary>
        /// Final fixed slot at 206, the same end point as GoodConfig.
        /// </summary>
        public uint Exhibit
        {
            get
            {
				return GData.ReadUInt32(m_dataPtr, 206);
			}
        }

        /// <summary>
        /// A separate nested type from GoodConfig.InternalType_UseEffectParamList with an identical
        /// layout: EffectID at 2 and a signed 64-bit EffectValue at 6.
        /// </summary>
        public struct InternalType_UseEffectParamList : ConfigInit
        {
            public static InternalType_UseEffectParamList DummyObj;
            private IntPtr m_dataPtr;

            /// <summary>
            /// Sets the element pointer after creation; until it is called the instance reads from
            /// a zero pointer.
            /// </summary>
            public void Init(System.IntPtr dataPtr)
            {
                m_dataPtr = dataPtr;
            }

            public bool Invalid()
            {
                return m_dataPtr == System.IntPtr.Zero;
            }

            public uint EffectID
            {
                get
                {
					return GData.ReadUInt32(m_dataPtr, 2);
				}
            }

            public long EffectValue
            {
                get
                {
					// An 8-byte signed read, so it is declared as long, unlike the uint fields
					// around it.
					return GData.ReadSInt64(m_dataPtr, 6);
				}
            }
        }

    }/// structure GoodConfig_Medicine

    /// <summary>
    /// Stores the given list itself rather than a copy; edits to the caller's list show up through
    /// items.
    /// </summary>
    public class GoodConfig_MedicineArray
    {
        public readonly List<GoodConfig_Medicine> items;

        public GoodConfig_MedicineArray(List<GoodConfig_Medicine> data)
        {
            items = data;
        }
    }
    /// <summary>
    /// Has three fixed fields and no lists. There is no ID property; DraftID takes the first slot
    /// at offset 2.
    /// </summary>
    public struct GoodsResolve
    {
        public static GoodsResolve DummyObj;
        /// <summary>
        /// Delegate form of Creator for code that builds rows from raw pointers.
        /// </summary>
        public static System.Func<System.IntPtr, GoodsResolve> Ctor = GoodsResolve.Creator;
        private IntPtr m_dataPtr;

        public GoodsResolve(System.IntPtr dataPtr)
        {
            m_dataPtr = dataPtr;
        }

        public static GoodsResolve Creator(System.IntPtr dataPtr)
        {
            return new GoodsResolve(dataPtr);
        }

        /// <summary>
        /// True only when the pointer is zero, as for DummyObj.
        /// </summary>
        public bool Invalid()
        {
            return m_dataPtr == System.IntPtr.Zero;
        }

        public uint DraftID
        {
            get
            {
				return GData.ReadUInt32(m_dataPtr, 2);
			}
        }

        public uint DraftResolveItemID
        {
            get
            {
				// At 6, one 4-byte slot after DraftID.
				return GData.ReadUInt32(m_dataPtr, 6);
			}
        }

        public uint DraftResolveItemNum
        {
            get
            {
				// Last slot at 10; the record's fixed part ends here.
				return GData.ReadUInt32(m_dataPtr, 10);
			}
        }

    }/// structure GoodsResolve

    /// <summary>
    /// Wraps the caller's list by reference; readonly blocks only reassigning items.
    /// </summary>
    public class GoodsResolveArray
    {
        public readonly List<GoodsResolve> items;

        public GoodsResolveArray(List<GoodsResolve> data)
        {
            items = data;
        }
    }
    /// <summary>
    /// Four uint slots at 2, 6, 10 and 14. Min and Max are returned exactly as stored; nothing here
    /// checks that Min is not above Max, and nothing picks a row for a given input value.
    /// </summary>
    public struct GradeRectify
    {
        public static GradeRectify DummyObj;
        /// <summary>
        /// Lets a raw pointer be turned into this view through a Func delegate.
        /// </summary>
        public static System.Func<System.IntPtr, GradeRectify> Ctor = GradeRectify.Creator;
        private IntPtr m_dataPtr;

        public GradeRectify(System.IntPtr dataPtr)
        {
            m_dataPtr = dataPtr;
        }

        public static GradeRectify Creator(System.IntPtr dataPtr)
        {
            return new GradeRectify(dataPtr);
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

        /// <summary>
        /// At 6, right after ID; read fresh on each access.
        /// </summary>
        public uint Min
        {
            get
            {
				return GData.ReadUInt32(m_dataPtr, 6);
			}
        }

        public uint Max
        {
            get
            {
				return GData.ReadUInt32(m_dataPtr, 10);
			}
        }

        /// <summary>
        /// Last slot at 14; Value is returned as is, with no scaling applied here.
        /// </summary>
        public uint Value
        {
            get
            {
				return GData.ReadUInt32(m_dataPtr, 14);
			}
        }

    }/// structure GradeRectify

    /// <summary>
    /// Holds the given list, not a copy.
    /// </summary>
    public class GradeRectifyArray
    {
        public readonly List<GradeRectify> items;

        public GradeRectifyArray(List<GradeRectify> data)
        {
            items = data;
        }
    }
    /// <summary>
    /// Mixes 14 fixed fields with four lists. The list indices run 0 to 3 in declaration order:
    /// PracticeLevel, EvoBriAttr, HalohangingPoint, ItemTime. Each list uses a different wrapper or
    /// element type.
    /// </summary>
    public struct GuanghuanBase
    {
        public static GuanghuanBase DummyObj;
        /// <summary>
        /// Creator wrapped as a Func so loaders can build this view from a pointer.
        /// </summary>
        public static System.Func<System.IntPtr, GuanghuanBase> Ctor = GuanghuanBase.Creator;
        private IntPtr m_dataPtr;

        public GuanghuanBase(System.IntPtr dataPtr)
        {
            m_dataPtr = dataPtr;
        }

        public static GuanghuanBase Creator(System.IntPtr dataPtr)
        {
            return new GuanghuanBase(dataPtr);
        }

        /// <summary>
        /// Compares the pointer with zero only.
        /// </summary>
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

        public uint DecomposeID
        {
            get
            {
				return GData.ReadUInt32(m_dataPtr, 6);
			}
        }

        public uint ComposeNum
        {
            get
            {
				return GData.ReadUInt32(m_dataPtr, 10);
			}
        }

        /// <summary>
        /// AtlasA, AtlasB and AtlasC are string slots at 14, 18 and 22, followed by AtlasSkill at
        /// 26.
        /// </summary>
        public string AtlasA
        {
            get
            {
				return GData.ReadString(m_dataPtr, 14);
			}
        }

        public string AtlasB
        {
            get
            {
				return GData.ReadString(m_dataPtr, 18);
			}
        }

        public string AtlasC
        {
            get
            {
				return GData.ReadString(m_dataPtr, 22);
			}
        }

        public string AtlasSkill
        {
            get
            {
				return GData.ReadString(m_dataPtr, 26);
			}
        }

        public string Icon
        {
            get
            {
				return GData.ReadString(m_dataPtr, 30);
			}
        }

        /// <summary>
        /// At 34, after the Icon string at 30; string and uint slots share the 4-byte spacing.
        /// </summary>
        public uint NoticeID
        {
            get
            {
				return GData.ReadUInt32(m_dataPtr, 34);
			}
        }

        public uint ShowDay
        {
            get
            {
				return GData.ReadUInt32(m_dataPtr, 38);
			}
        }

        public uint ShowPlayerLv
        {
            get
            {
				return GData.ReadUInt32(m_dataPtr, 42);
			}
        }

        public string DescA
        {
            get
            {
				return GData.ReadString(m_dataPtr, 46);
			}
        }

        public string DescB
        {
            get
            {
				return GData.ReadString(m_dataPtr, 50);
			}
        }

        public string DescC
        {
            get
            {
				return GData.ReadString(m_dataPtr, 54);
			}
        }

        /// <summary>
        /// List index 0; DescC at 54 is followed directly by FightNum at 58 because this list uses
        /// no slot.
        /// </summary>
        public Int32Array PracticeLevel
        {
            get
            {
				Int32Array temp;
				temp = new Int32Array();
				temp.Init(GData.GetVariableAttributePtr(m_dataPtr, 0));
				return temp;
			}
        }

        /// <summary>
        /// Last fixed slot of this record, at 58; the remaining members are lists.
        /// </summary>
        public uint FightNum
        {
            get
            {
				return GData.ReadUInt32(m_dataPtr, 58);
			}
        }

        /// <summary>
        /// List index 1, viewed through this struct's own InternalType_EvoBriAttr.
        /// </summary>
        public StructArray<InternalType_EvoBriAttr> EvoBriAttr
        {
            get
            {
				StructArray<InternalType_EvoBriAttr> temp;
				temp = new StructArray<InternalType_EvoBriAttr>();
				temp.Init(GData.GetVariableAttributePtr(m_dataPtr, 1));
				return temp;
			}
        }

        /// <summary>
        /// List index 2, typed as UInt32Array, where PracticeLevel uses Int32Array.
        /// </summary>
        public UInt32Array HalohangingPoint
        {
            get
            {
				UInt32Array temp;
				temp = new UInt32Array();
				temp.Init(GData.GetVariableAttributePtr(m_dataPtr, 2));
				return temp;
			}
        }

        /// <summary>
        /// List index 3, the last list; each element is viewed through InternalType_ItemTime.
        /// </summary>
        public StructArray<InternalType_ItemTime> ItemTime
        {
            get
            {
				StructArray<InternalType_ItemTime> temp;
				temp = new StructArray<InternalType_ItemTime>();
				temp.Init(GData.GetVariableAttributePtr(m_dataPtr, 3));
				return temp;
			}
        }

        /// <summary>
        /// Element of the EvoBriAttr list: three uint slots at 2, 6 and 10. IsAttrRatio is read as
        /// a uint, not through ReadBool, so callers compare the number themselves.
        /// </summary>
        public struct InternalType_EvoBriAttr : ConfigInit
        {
            public static InternalType_EvoBriAttr DummyObj;
            private IntPtr m_dataPtr;

            /// <summary>
            /// Aims this element view at one list entry; a default instance reads from a zero
            /// pointer until this is called.
            /// </summary>
            public void Init(System.IntPtr dataPtr)
            {
                m_dataPtr = dataPtr;
            }

            public bool Invalid()
            {
                return m_dataPtr == System.IntPtr.Zero;
            }

            public uint Attr
            {
                get
                {
					return GData.ReadUInt32(m_dataPtr, 2);
				}
            }

            public uint Value
            {
                get
                {
					return GData.ReadUInt32(m_dataPtr, 6);
				}
            }

            /// <summary>
            /// Third slot, at 10; the number is returned as stored.
            /// </summary>
            public uint IsAttrRatio
            {
                get
                {
					return GData.ReadUInt32(m_dataPtr, 10);
				}
            }
        }

        /// <summary>
        /// Element of the ItemTime list, with two uint slots: ItemID at 2 and LastTime at 6.
        /// </summary>
        public struct InternalType_ItemTime : ConfigInit
        {
            public static InternalType_ItemTime DummyObj;
            private IntPtr m_dataPtr;

            public void Init(System.IntPtr dataPtr)
            {
                m_dataPtr = dataPtr;
            }

            public bool Invalid()
            {
                return m_dataPtr == System.IntPtr.Zero;
            }

            public uint ItemID
            {
                get
                {
					return GData.ReadUInt32(m_dataPtr, 2);
				}
            }

            public uint LastTime
            {
                get
                {
					// Returned as the raw stored uint; no unit conversion is done here.
					return GData.ReadUInt32(m_dataPtr, 6);
				}
            }
        }

    }/// structure GuanghuanBase

    /// <summary>
    /// Keeps a reference to the caller's list; readonly protects only the field, not the list
    /// contents.
    /// </summary>
    public class GuanghuanBaseArray
    {
        public readonly List<GuanghuanBase> items;

        public GuanghuanBaseArray(List<GuanghuanBase> data)
        {
            items = data;
        }
    }
    /// <summary>
    /// DingweiID takes the first slot at 2 and ID follows at 6, so ID is not the leading field
    /// here. TypeB is stored before TypeA, at 14 and 18.
    /// </summary>
    public struct GuanghuanRes
    {
        public static GuanghuanRes DummyObj;
        /// <summary>
        /// Func form of Creator, used to build this view from a raw record pointer.
        /// </summary>
        public static System.Func<System.IntPtr, GuanghuanRes> Ctor = GuanghuanRes.Creator;
        private IntPtr m_dataPtr;

        public GuanghuanRes(System.IntPtr dataPtr)
        {
            m_dataPtr = dataPtr;
        }

        public static GuanghuanRes Creator(System.IntPtr dataPtr)
        {
            return new GuanghuanRes(dataPtr);
        }

        /// <summary>
        /// True only for a zero pointer.
        /// </summary>
        public bool Invalid()
        {
            return m_dataPtr == System.IntPtr.Zero;
        }

        public uint DingweiID
        {
            get
            {
				return GData.ReadUInt32(m_dataPtr, 2);
			}
        }

        public uint ID
        {
            get
            {
				return GData.ReadUInt32(m_dataPtr, 6);
			}
        }

        public uint ResID
        {
            get
            {
				return GData.ReadUInt32(m_dataPtr, 10);
			}
        }

        public uint TypeB
        {
            get
            {
				return GData.ReadUInt32(m_dataPtr, 14);
			}
        }

        public uint TypeA
        {
            get
            {
				return GData.ReadUInt32(m_dataPtr, 18);
			}
        }

        public string Atlas
        {
            get
            {
				// String slot at 22, followed by the Icon string at 26, the last slot.
				return GData.ReadString(m_dataPtr, 22);
			}
        }

        public string Icon
        {
            get
            {
				return GData.ReadString(m_dataPtr, 26);
			}
        }

    }/// structure GuanghuanRes

    /// <summary>
    /// Wraps the given list by reference.
    /// </summary>
    public class GuanghuanResArray
    {
        public readonly List<GuanghuanRes> items;

        public GuanghuanResArray(List<GuanghuanRes> data)
        {
            items = data;
        }
    }
    /// <summary>
    /// DingweiID at 2 and JiekouID at 6 come before ID at 10. The fixed slots run to FightNum at
    /// 26, and there are two lists: MaterialInfo at index 0 and EvoBriAttr at index 1.
    /// </summary>
    public struct GuanghuanUpgrade
    {
        public static GuanghuanUpgrade DummyObj;
        /// <summary>
        /// Lets generic code build this view from a pointer via a Func.
        /// </summary>
        public static System.Func<System.IntPtr, GuanghuanUpgrade> Ctor = GuanghuanUpgrade.Creator;
        private IntPtr m_dataPtr;

        public GuanghuanUpgrade(System.IntPtr dataPtr)
        {
            m_dataPtr = dataPtr;
        }

        public static GuanghuanUpgrade Creator(System.IntPtr dataPtr)
        {
            return new GuanghuanUpgrade(dataPtr);
        }

        /// <summary>
        /// Only tests for IntPtr.Zero.
        /// </summary>
        public bool Invalid()
        {
            return m_dataPtr == System.IntPtr.Zero;
        }

        public uint DingweiID
        {
            get
            {
				return GData.ReadUInt32(m_dataPtr, 2);
			}
        }

        public uint JiekouID
        {
            get
            {
				return GData.ReadUInt32(m_dataPtr, 6);
			}
        }

        public uint ID
        {
            get
            {
				return GData.ReadUInt32(m_dataPtr, 10);
			}
        }

        public uint Lv
        {
            get
            {
				return GData.ReadUInt32(m_dataPtr, 14);
			}
        }

        public uint SkillLv
        {
            get
            {
				return GData.ReadUInt32(m_dataPtr, 18);
			}
        }

        public uint QualID
        {
            get
            {
				return GData.ReadUInt32(m_dataPtr, 22);
			}
        }

        /// <summary>
        /// List index 0; QualID at 22 is followed directly by FightNum at 26 because this list uses
        /// no fixed slot.
        /// </summary>
        public StructArray<InternalType_MaterialInfo> MaterialInfo
        {
            get
            {
				StructArray<InternalType_MaterialInfo> temp;
				temp = new StructArray<InternalType_MaterialInfo>();
				temp.Init(GData.GetVariableAttributePtr(m_dataPtr, 0));
				return temp;
			}
        }

        public uint FightNum
        {
            get
            {
				return GData.ReadUInt32(m_dataPtr, 26);
			}
        }

        /// <summary>
        /// List index 1. Its element type is nested in this struct, so it differs from
        /// GuanghuanBase.InternalType_EvoBriAttr even though the offsets match.
        /// </summary>
        public StructArray<InternalType_EvoBriAttr> EvoBriAttr
        {
            get
            {
				StructArray<InternalType_EvoBriAttr> temp;
				temp = new StructArray<InternalType_EvoBriAttr>();
				temp.Init(GData.GetVariableAttributePtr(m_dataPtr, 1));
				return temp;
			}
        }

        /// <summary>
        /// Element of the MaterialInfo list: Material at 2 and Num at 6, both uint.
        /// </summary>
        public struct InternalType_MaterialInfo : ConfigInit
        {
            public static InternalType_MaterialInfo DummyObj;
            private IntPtr m_dataPtr;

            /// <summary>
            /// Points this element view at one list entry; until then it reads from a zero pointer.
            /// </summary>
            public void Init(System.IntPtr dataPtr)
            {
                m_dataPtr = dataPtr;
            }

            public bool Invalid()
            {
                return m_dataPtr == System.IntPtr.Zero;
            }

            public uint Material
            {
                get
                {
					return GData.ReadUInt32(m_dataPtr, 2);
				}
            }

            public uint Num
            {
                get
                {
					return GData.ReadUInt32(m_dataPtr, 6);
				}
            }
        }

        /// <summary>
        /// Same three-slot layout as GuanghuanBase's EvoBriAttr element (Attr 2, Value 6,
        /// IsAttrRatio 10), but a distinct type.
        /// </summary>
        public struct InternalType_EvoBriAttr : ConfigInit
        {
            public static InternalType_EvoBriAttr DummyObj;
            private IntPtr m_dataPtr;

            public void Init(System.IntPtr dataPtr)
            {
                m_dataPtr = dataPtr;
            }

            public bool Invalid()
            {
                return m_dataPtr == System.IntPtr.Zero;
            }

            public uint Attr
            {
                get
                {
					return GData.ReadUInt32(m_dataPtr, 2);
				}
            }

            public uint Value
            {
                get
                {
					return GData.ReadUInt32(m_dataPtr, 6);
				}
            }

            public uint IsAttrRatio
            {
                get
                {
					// Returned as a raw uint rather than a bool.
					return GData.ReadUInt32(m_dataPtr, 10);
				}
            }
        }

    }/// structure GuanghuanUpgrade

    /// <summary>
    /// Holds the caller's list by reference; readonly does not stop changes to its contents.
    /// </summary>
    public class GuanghuanUpgradeArray
    {
        public readonly List<GuanghuanUpgrade> items;

        public GuanghuanUpgradeArray(List<GuanghuanUpgrade> data)
        {
            items = data;
        }
    }
    /// <summary>
    /// Two uint slots, then a bool read at offset 10. guardParams is list index 0 and uses no slot,
    /// so needShowArea comes straight after guardType at 6.
    /// </summary>
    public struct GuardData
    {
        public static GuardData DummyObj;
        /// <summary>
        /// Func form of Creator for building this view from a pointer.
        /// </summary>
        public static System.Func<System.IntPtr, GuardData> Ctor = GuardData.Creator;
        private IntPtr m_dataPtr;

        public GuardData(System.IntPtr dataPtr)
        {
            m_dataPtr = dataPtr;
        }

        public static GuardData Creator(System.IntPtr dataPtr)
        {
            return new GuardData(dataPtr);
        }

        /// <summary>
        /// Compares the pointer with zero only.
        /// </summary>
        public bool Invalid()
        {
            return m_dataPtr == System.IntPtr.Zero;
        }

        public uint id
        {
            get
            {
				return GData.ReadUInt32(m_dataPtr, 2);
			}
        }

        public uint guardType
        {
            get
            {
				return GData.ReadUInt32(m_dataPtr, 6);
			}
        }

        /// <summary>
        /// List index 0; a fresh Int32Array wrapper is made each time the property is read.
        /// </summary>
        public Int32Array guardParams
        {
            get
            {
				Int32Array temp;
				temp = new Int32Array();
				temp.Init(GData.GetVariableAttributePtr(m_dataPtr, 0));
				return temp;
			}
        }

        /// <summary>
        /// The only ReadBool in these types; it reads the slot at 10, which keeps the 4-byte
        /// spacing of the slots before it.
        /// </summary>
        public bool needShowArea
        {
            get
            {
				return GData.ReadBool(m_dataPtr, 10);
			}
        }

    }/// structure GuardData

    /// <summary>
    /// Stores the list it is given, not a copy.
    /// </summary>
    public class GuardDataArray
    {
        public readonly List<GuardData> items;

        public GuardDataArray(List<GuardData> data)
        {
            items = data;
        }
    }
    /// <summary>
    /// One uint slot followed by two string slots: optionsID at 2, path at 6 and iconName at 10.
    /// </summary>
    public struct hairmaterial
    {
        public static hairmaterial DummyObj;
        /// <summary>
        /// Delegate form of Creator, for code that builds this view from a raw pointer.
        /// </summary>
        public static System.Func<System.IntPtr, hairmaterial> Ctor = hairmaterial.Creator;
        private IntPtr m_dataPtr;

        public hairmaterial(System.IntPtr dataPtr)
        {
            m_dataPtr = dataPtr;
        }

        public static hairmaterial Creator(System.IntPtr dataPtr)
        {
            return new hairmaterial(dataPtr);
        }

        /// <summary>
        /// True only for a zero pointer, such as DummyObj.
        /// </summary>
        public bool Invalid()
        {
            return m_dataPtr == System.IntPtr.Zero;
        }

        public uint optionsID
        {
            get
            {
				return GData.ReadUInt32(m_dataPtr, 2);
			}
        }

        public string path
        {
            get
            {
				// Read as a string from the 4-byte slot at 6; the value is returned as stored,
				// with no path handling here.
				return GData.ReadString(m_dataPtr, 6);
			}
        }

        public string iconName
        {
            get
            {
				return GData.ReadString(m_dataPtr, 10);
			}
        }

    }/// structure hairmaterial

    /// <summary>
    /// Keeps the caller's list by reference; items can be changed through that list even though the
    /// field itself is readonly.
    /// </summary>
    public class hairmaterialArray
    {
        public readonly List<hairmaterial> items;

        public hairmaterialArray(List<hairmaterial> data)
        {
            items = data;
        }
    }
}
