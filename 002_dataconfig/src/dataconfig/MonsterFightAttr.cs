/*
 * Reads monster combat attribute rows from GData memory through pointer handles. ID, AttrType,
 * levelType and level are uint slots at offsets 2 to 14. Every attribute after them, from exp to
 * AntiBlock, is returned as a string from slots 18 to 90, so turning a value into a number is left
 * to the caller. Each property reads GData again on every access, and nothing is cached.
 */
namespace dataconfig
{
    public class MonsterFightAttrArray
    {
        /// <summary>
        /// Holds the caller's list reference as given; readonly only prevents the reference from
        /// being replaced.
        /// </summary>
        public readonly System.Collections.Generic.List<MonsterFightAttr> items;

        public MonsterFightAttrArray(System.Collections.Generic.List<MonsterFightAttr> data)
        {
            items = data;
        }

    }
    public struct MonsterFightAttr
    {
        private System.IntPtr m_dataPtr;

        public MonsterFightAttr(System.IntPtr dataPtr)
        {
            m_dataPtr = dataPtr;
        }

        public static MonsterFightAttr Creator(System.IntPtr dataPtr)
        {
            return new MonsterFightAttr(dataPtr);
        }

        public static MonsterFightAttr DummyObj = default(MonsterFightAttr);

        /// <summary>
        /// Delegate form of Creator, so generic loading code can build records from pointers.
        /// </summary>
        public static System.Func<System.IntPtr, MonsterFightAttr> Ctor = Creator;

        /// <summary>
        /// True only for a zero pointer, as in DummyObj; no getter checks it before reading.
        /// </summary>
        public bool Invalid() { return m_dataPtr == System.IntPtr.Zero; }

        public uint ID
        {
            get
            {
                return GData.ReadUInt32(m_dataPtr, 2);
            }
        }

        public uint AttrType
        {
            get
            {
                return GData.ReadUInt32(m_dataPtr, 6);
            }
        }

        public uint levelType
        {
            get
            {
                return GData.ReadUInt32(m_dataPtr, 10);
            }
        }

        public uint level
        {
            get
            {
                return GData.ReadUInt32(m_dataPtr, 14);
            }
        }

        public string exp
        {
            get
            {
                // First string slot; from here on every field is read with ReadString, but the
                // slots keep the same four-byte spacing as the uint fields.
                return GData.ReadString(m_dataPtr, 18);
            }
        }

        public string Hp
        {
            get
            {
                return GData.ReadString(m_dataPtr, 22);
            }
        }

        public string OutAttack
        {
            get
            {
                return GData.ReadString(m_dataPtr, 26);
            }
        }

        public string OutDefence
        {
            get
            {
                return GData.ReadString(m_dataPtr, 30);
            }
        }

        public string InterAttack
        {
            get
            {
                return GData.ReadString(m_dataPtr, 34);
            }
        }

        public string InterDefence
        {
            get
            {
                return GData.ReadString(m_dataPtr, 38);
            }
        }

        public string FireAttack
        {
            get
            {
                // The elemental attack and defence pairs run from offset 42 to 70 in the order
                // fire, water, earth, wood, with attack before defence in each pair.
                return GData.ReadString(m_dataPtr, 42);
            }
        }

        public string FireDefence
        {
            get
            {
                return GData.ReadString(m_dataPtr, 46);
            }
        }

        public string WaterAttack
        {
            get
            {
                return GData.ReadString(m_dataPtr, 50);
            }
        }

        public string WaterDefence
        {
            get
            {
                return GData.ReadString(m_dataPtr, 54);
            }
        }

        public string EarthAttack
        {
            get
            {
                return GData.ReadString(m_dataPtr, 58);
            }
        }

        public string EarthDefence
        {
            get
            {
                return GData.ReadString(m_dataPtr, 62);
            }
        }

        public string WoodAttack
        {
            get
            {
                return GData.ReadString(m_dataPtr, 66);
            }
        }

        public string WoodDefence
        {
            get
            {
                return GData.ReadString(m_dataPtr, 70);
            }
        }

        public string CritRate
        {
            get
            {
                return GData.ReadString(m_dataPtr, 74);
            }
        }

        public string AntiCritRate
        {
            get
            {
                return GData.ReadString(m_dataPtr, 78);
            }
        }

        public string HitRate
        {
            get
            {
                return GData.ReadString(m_dataPtr, 82);
            }
        }

        public string Dodge
        {
            get
            {
                return GData.ReadString(m_dataPtr, 86);
            }
        }

        public string AntiBlock
        {
            get
            {
                // Last slot, at offset 90, making 23 fixed slots in all from 2 to 90.
                return GData.ReadString(m_dataPtr, 90);
            }
        }
    }
}
