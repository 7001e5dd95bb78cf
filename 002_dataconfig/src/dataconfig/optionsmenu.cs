/*
 * Gives typed access to one optionsmenu record in unmanaged memory through a stored pointer. Its
 * fixed fields, both numbers and strings, are read through GData at 4-byte steps from 2 to 0x56,
 * with offsets written in a mix of decimal and hex. Five variable-length lists, members 0 to 4,
 * are fetched by index: three as UInt32Array and two as StringArray. Every getter reads afresh,
 * and nothing is cached.
 */
namespace dataconfig
{
    using System;

    public struct optionsmenu
    {
        /// <summary>
        /// Only the address is held; struct copies share the same underlying record.
        /// </summary>
        private IntPtr m_dataPtr;

        public optionsmenu(IntPtr dataPtr)
        {
            this.m_dataPtr = dataPtr;
        }

        public static optionsmenu Creator(IntPtr dataPtr)
        {
            return new optionsmenu(dataPtr);
        }

        /// <summary>
        /// True for a default instance; the getters do not check it and pass the pointer to GData
        /// as is.
        /// </summary>
        public bool Invalid() => 
            (this.m_dataPtr == IntPtr.Zero);

        public uint optionsID
        {
            get
            {
                return GData.ReadUInt32(this.m_dataPtr, 2);
            }
        }

        public uint YiChuID
        {
            get
            {
                return GData.ReadUInt32(this.m_dataPtr, 6);
            }
        }

        public uint makeupOption
        {
            get
            {
                return GData.ReadUInt32(this.m_dataPtr, 10);
            }
        }

        public string chbeizhu
        {
            get
            {
                return GData.ReadString(this.m_dataPtr, 14);
            }
        }

        public string titleName
        {
            get
            {
                // 0x12 is 18, so titleName sits one 4-byte step after chbeizhu at 14.
                return GData.ReadString(this.m_dataPtr, 0x12);
            }
        }

        public string spriteName
        {
            get
            {
                return GData.ReadString(this.m_dataPtr, 0x16);
            }
        }

        public string atlas
        {
            get
            {
                return GData.ReadString(this.m_dataPtr, 0x1a);
            }
        }

        public uint operationType
        {
            get
            {
                // Decimal 30 is 0x1e, the next step after atlas at 0x1a (26).
                return GData.ReadUInt32(this.m_dataPtr, 30);
            }
        }

        public uint TetureType
        {
            get
            {
                return GData.ReadUInt32(this.m_dataPtr, 0x22);
            }
        }

        public uint twin
        {
            get
            {
                return GData.ReadUInt32(this.m_dataPtr, 0x26);
            }
        }

        public string prefabPath
        {
            get
            {
                return GData.ReadString(this.m_dataPtr, 0x2a);
            }
        }

        public UInt32Array ColorMaterial
        {
            get
            {
                UInt32Array uInt32Array;
                uInt32Array = default(UInt32Array);
                // ColorMaterial is variable member 0, so meshPath continues the fixed sequence at
                // 0x2e (46) after prefabPath at 0x2a (42).
                uInt32Array.Init(GData.GetVariableAttributePtr(this.m_dataPtr, 0));
                return uInt32Array;
            }
        }

        public string meshPath
        {
            get
            {
                return GData.ReadString(this.m_dataPtr, 0x2e);
            }
        }

        public uint offsetId
        {
            get
            {
                // Decimal 50 lies between meshPath at 0x2e (46) and texturesPath at 0x36 (54).
                return GData.ReadUInt32(this.m_dataPtr, 50);
            }
        }

        public string texturesPath
        {
            get
            {
                return GData.ReadString(this.m_dataPtr, 0x36);
            }
        }

        public uint textureswidth
        {
            get
            {
                return GData.ReadUInt32(this.m_dataPtr, 0x3a);
            }
        }

        public uint texturesheight
        {
            get
            {
                return GData.ReadUInt32(this.m_dataPtr, 0x3e);
            }
        }

        public string colorPath
        {
            get
            {
                return GData.ReadString(this.m_dataPtr, 0x42);
            }
        }

        public uint forbid
        {
            get
            {
                // Decimal 70 is 0x46, between colorPath at 0x42 and TcolorValue at 0x4a.
                return GData.ReadUInt32(this.m_dataPtr, 70);
            }
        }

        public uint TcolorValue
        {
            get
            {
                return GData.ReadUInt32(this.m_dataPtr, 0x4a);
            }
        }

        public uint TsaturationValue
        {
            get
            {
                return GData.ReadUInt32(this.m_dataPtr, 0x4e);
            }
        }

        public uint TalphaValue
        {
            get
            {
                return GData.ReadUInt32(this.m_dataPtr, 0x52);
            }
        }

        public UInt32Array changeBoneID
        {
            get
            {
                UInt32Array uInt32Array;
                uInt32Array = default(UInt32Array);
                // Members 1 to 4 run in declaration order, alternating between numeric and string
                // lists.
                uInt32Array.Init(GData.GetVariableAttributePtr(this.m_dataPtr, 1));
                return uInt32Array;
            }
        }

        public StringArray changeBoneIDlabel
        {
            get
            {
                StringArray array;
                array = default(StringArray);
                // Member 2 is a string list, so it uses StringArray instead of a numeric array
                // view.
                array.Init(GData.GetVariableAttributePtr(this.m_dataPtr, 2));
                return array;
            }
        }

        public UInt32Array TRSchange
        {
            get
            {
                UInt32Array uInt32Array;
                uInt32Array = default(UInt32Array);
                uInt32Array.Init(GData.GetVariableAttributePtr(this.m_dataPtr, 3));
                return uInt32Array;
            }
        }

        public StringArray TRSlabel
        {
            get
            {
                StringArray array;
                array = default(StringArray);
                array.Init(GData.GetVariableAttributePtr(this.m_dataPtr, 4));
                return array;
            }
        }

        public string newPrefabPath
        {
            get
            {
                // The last fixed field, at 0x56 (86), one step after TalphaValue at 0x52 (82); the
                // four lists declared in between take no fixed slots.
                return GData.ReadString(this.m_dataPtr, 0x56);
            }
        }

        public static optionsmenu DummyObj;

        /// <summary>
        /// Delegate version of Creator, assigned in the static constructor.
        /// </summary>
        public static Func<IntPtr, optionsmenu> Ctor;

        static optionsmenu()
        {
            Ctor = (dataPtr) => new optionsmenu(dataPtr);
        }
    }
}
