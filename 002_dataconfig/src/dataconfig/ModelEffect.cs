/*
 * Reads model effect rows from GData memory through pointer handles. Fixed uint fields sit at
 * offsets 2 to 38 in four-byte steps. The five list fields, targetType, isBati, qualityID,
 * shakeRange and EffectIDArray, are fetched by variable-attribute indices 0 to 4 in declaration
 * order and take no fixed slot. EffectIDArray returns nested entries that repeat this pattern with
 * their own offsets and indices, each holding two UInt32Array lists and one uint.
 */
namespace dataconfig
{
    public class ModelEffectArray
    {
        public readonly System.Collections.Generic.List<ModelEffect> items;

        public ModelEffectArray(System.Collections.Generic.List<ModelEffect> data)
        {
            items = data;
        }

    }
    public struct ModelEffect
    {
        private System.IntPtr m_dataPtr;

        public ModelEffect(System.IntPtr dataPtr)
        {
            m_dataPtr = dataPtr;
        }

        public static ModelEffect Creator(System.IntPtr dataPtr)
        {
            return new ModelEffect(dataPtr);
        }

        public static ModelEffect DummyObj = default(ModelEffect);

        /// <summary>
        /// Delegate form of Creator, for code that builds records from a pointer.
        /// </summary>
        public static System.Func<System.IntPtr, ModelEffect> Ctor = Creator;

        /// <summary>
        /// True only for a zero pointer such as DummyObj; no getter checks it.
        /// </summary>
        public bool Invalid() { return m_dataPtr == System.IntPtr.Zero; }

        public uint id
        {
            get
            {
                return GData.ReadUInt32(m_dataPtr, 2);
            }
        }

        public uint effectType
        {
            get
            {
                return GData.ReadUInt32(m_dataPtr, 6);
            }
        }

        public UInt32Array targetType
        {
            get
            {
                // Each access builds a new UInt32Array from variable attribute 0 through GData, so
                // keep a local when reading it repeatedly.
                var val = default(UInt32Array);
                val.Init(GData.GetVariableAttributePtr(m_dataPtr, 0));
                return val;
            }
        }

        public uint effectPart
        {
            get
            {
                // Offset 10 follows effectType at 6 directly, because targetType is a list read by
                // attribute index.
                return GData.ReadUInt32(m_dataPtr, 10);
            }
        }

        public UInt32Array isBati
        {
            get
            {
                var val = default(UInt32Array);
                // Attribute index 1: list fields are numbered in declaration order, separately
                // from the byte offsets.
                val.Init(GData.GetVariableAttributePtr(m_dataPtr, 1));
                return val;
            }
        }

        public uint visibleTarget
        {
            get
            {
                return GData.ReadUInt32(m_dataPtr, 14);
            }
        }

        public uint priorityLevel
        {
            get
            {
                return GData.ReadUInt32(m_dataPtr, 18);
            }
        }

        public uint uncoveredTime
        {
            get
            {
                return GData.ReadUInt32(m_dataPtr, 22);
            }
        }

        public uint delayedStartTime
        {
            get
            {
                return GData.ReadUInt32(m_dataPtr, 26);
            }
        }

        public uint effectTime
        {
            get
            {
                return GData.ReadUInt32(m_dataPtr, 30);
            }
        }

        public UInt32Array qualityID
        {
            get
            {
                var val = default(UInt32Array);
                val.Init(GData.GetVariableAttributePtr(m_dataPtr, 2));
                return val;
            }
        }

        public uint shakeTpye
        {
            get
            {
                return GData.ReadUInt32(m_dataPtr, 34);
            }
        }

        public UInt32Array shakeRange
        {
            get
            {
                var val = default(UInt32Array);
                val.Init(GData.GetVariableAttributePtr(m_dataPtr, 3));
                return val;
            }
        }

        public uint shake
        {
            get
            {
                return GData.ReadUInt32(m_dataPtr, 38);
            }
        }

        public StructArray<InternalType_EffectIDArray> EffectIDArray
        {
            get
            {
                var val = default(StructArray<InternalType_EffectIDArray>);
                // Attribute 4, the last list field; it yields a StructArray whose entries are
                // InternalType_EffectIDArray values.
                val.Init(GData.GetVariableAttributePtr(m_dataPtr, 4));
                return val;
            }
        }

        /// <summary>
        /// Entry type filled through Init; its offsets and attribute indices restart relative to
        /// the entry pointer.
        /// </summary>
        public struct InternalType_EffectIDArray : ConfigInit
        {
            public static InternalType_EffectIDArray DummyObj = default(InternalType_EffectIDArray);

            private System.IntPtr m_dataPtr;

            public void Init(System.IntPtr dataPtr)
            {
                m_dataPtr = dataPtr;
            }

            public bool Invalid() { return m_dataPtr == System.IntPtr.Zero; }

            public UInt32Array power
            {
                get
                {
                    var val = default(UInt32Array);
                    val.Init(GData.GetVariableAttributePtr(m_dataPtr, 0));
                    return val;
                }
            }

            public UInt32Array RGB
            {
                get
                {
                    var val = default(UInt32Array);
                    val.Init(GData.GetVariableAttributePtr(m_dataPtr, 1));
                    return val;
                }
            }

            public uint time
            {
                get
                {
                    // Offset 2 is the entry's first fixed slot, because power and RGB above are
                    // lists at attributes 0 and 1 and take no slot.
                    return GData.ReadUInt32(m_dataPtr, 2);
                }
            }

        }
    }
}
