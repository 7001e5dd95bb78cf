namespace dataconfig
{
    using System;
    using System.Collections.Generic;

    /// <summary>
    /// View over one graphics preset. Scalars run from ID 2 to 218 in steps of 4 (218 = 2 + 54 ×
    /// 4). Variable-length slots 0 to 3 hold DeviceGradeLevel, shadowDis, IsDynamicBone and noAA.
    /// </summary>
    public struct QualitySetting
    {
        private IntPtr m_dataPtr;
        public QualitySetting(IntPtr dataPtr)
        {
            m_dataPtr = dataPtr;
        }

        public static QualitySetting Creator(IntPtr dataPtr)
        {
            return new QualitySetting(dataPtr);
        }

        /// <summary>
        /// True for DummyObj and for any zero pointer; the getters do no check of their own.
        /// </summary>
        public bool Invalid()
        {
            return m_dataPtr == IntPtr.Zero;
        }

        // Picture quality, ID: 2, TYPE:UINTEGER
        public uint quality
        {
            get {
                // Every getter reads through the pointer again, so when applying a whole preset
                // read each value once.
                return GData.ReadUInt32(m_dataPtr, 2);
            }
        }

        // adapted equipments, ID: 0, TYPE:UINTEGER_ARRAY
        public UInt32Array DeviceGradeLevel
        {
            get {
                UInt32Array val;
                val = default(UInt32Array);
                // Variable slot 0. Because it is an array, one preset row can list several device
                // tiers.
                val.Init(GData.GetVariableAttributePtr(m_dataPtr, 0));
                return val;
            }
        }

        // shadow, ID: 6, TYPE:UINTEGER
        public uint shadow
        {
            get {
                return GData.ReadUInt32(m_dataPtr, 6);
            }
        }

        // Own shadow, ID: 10, TYPE:UINTEGER
        public uint WarpetShadow
        {
            get {
                return GData.ReadUInt32(m_dataPtr, 10);
            }
        }

        // Pet shadow, ID: 14, TYPE:UINTEGER
        public uint npcShadow
        {
            get {
                return GData.ReadUInt32(m_dataPtr, 14);
            }
        }

        // shadow distance, ID: 1, TYPE:UINTEGER_ARRAY
        public UInt32Array shadowDis
        {
            get {
                UInt32Array val;
                val = default(UInt32Array);
                // Variable slot 1. It is an array, unlike the single scalar distances at IDs 150
                // to 158.
                val.Init(GData.GetVariableAttributePtr(m_dataPtr, 1));
                return val;
            }
        }

        // Sound number, ID: 18, TYPE:UINTEGER
        public uint audio_num
        {
            get {
                return GData.ReadUInt32(m_dataPtr, 18);
            }
        }

        // Effect number, ID: 22, TYPE:UINTEGER
        public uint effect_num
        {
            get {
                return GData.ReadUInt32(m_dataPtr, 22);
            }
        }

        // Control and collision effect quantity, ID: 26, TYPE:UINTEGER
        public uint selfBehitEffect_num
        {
            get {
                return GData.ReadUInt32(m_dataPtr, 26);
            }
        }

        // The other collision effect number, ID: 30, TYPE:UINTEGER
        public uint behitEffect_num
        {
            get {
                return GData.ReadUInt32(m_dataPtr, 30);
            }
        }

        // Control effect, ID: 34, TYPE:UINTEGER
        public uint selfEffect
        {
            get {
                return GData.ReadUInt32(m_dataPtr, 34);
            }
        }

        // The other effect, ID: 38, TYPE:UINTEGER
        public uint theOthersEffect
        {
            get {
                return GData.ReadUInt32(m_dataPtr, 38);
            }
        }

        // Control in multiplayer, ID: 42, TYPE:UINTEGER
        public uint selfEffectInMultiplayer
        {
            get {
                return GData.ReadUInt32(m_dataPtr, 42);
            }
        }

        // The other control effects in the multiplayer, ID: 46, TYPE:UINTEGER
        public uint theOthersEffectInMultiplayer
        {
            get {
                return GData.ReadUInt32(m_dataPtr, 46);
            }
        }

        // outward effect, ID: 50, TYPE:UINTEGER
        public uint selfOutWardEffect
        {
            get {
                return GData.ReadUInt32(m_dataPtr, 50);
            }
        }

        // other program effect, ID: 54, TYPE:UINTEGER
        public uint theOthersOutWardEffect
        {
            get {
                return GData.ReadUInt32(m_dataPtr, 54);
            }
        }

        // effect level, ID: 58, TYPE:UINTEGER
        public uint effect_level
        {
            get {
                return GData.ReadUInt32(m_dataPtr, 58);
            }
        }

        // Skill effect level, ID: 62, TYPE:UINTEGER
        public uint skille_ffect_level
        {
            get {
                return GData.ReadUInt32(m_dataPtr, 62);
            }
        }

        // Scene effect hidden, ID: 66, TYPE:UINTEGER
        public uint sceneEffect_hide
        {
            get {
                return GData.ReadUInt32(m_dataPtr, 66);
            }
        }

        // occasionally hide push notifications, ID: 70, TYPE:UINTEGER
        public uint resetDataVisible
        {
            get {
                return GData.ReadUInt32(m_dataPtr, 70);
            }
        }

        // Scene dynamic object hidden, ID: 74, TYPE:UINTEGER
        public uint sceneObj_hide
        {
            get {
                return GData.ReadUInt32(m_dataPtr, 74);
            }
        }

        // Other actor effect level, ID: 78, TYPE:UINTEGER
        public uint disturEffectsLevel
        {
            get {
                return GData.ReadUInt32(m_dataPtr, 78);
            }
        }

        // Camera clipping distance, ID: 82, TYPE:UINTEGER
        public uint cameraCuttingDistance
        {
            get {
                return GData.ReadUInt32(m_dataPtr, 82);
            }
        }

        // open water, ID: 86, TYPE:UINTEGER
        public uint water
        {
            get {
                return GData.ReadUInt32(m_dataPtr, 86);
            }
        }

        // Model appears in number, ID: 90, TYPE:UINTEGER
        public uint showModelNum
        {
            get {
                return GData.ReadUInt32(m_dataPtr, 90);
            }
        }

        // Maximum number of models appearing, ID: 94, TYPE:UINTEGER
        public uint showModelMax
        {
            get {
                // Read separately from showModelNum; nothing here clamps one to the other.
                return GData.ReadUInt32(m_dataPtr, 94);
            }
        }

        // Highlight new, ID: 98, TYPE:UINTEGER
        public uint isHighlightNew
        {
            get {
                return GData.ReadUInt32(m_dataPtr, 98);
            }
        }

        // Highlighting Qinghuang, ID: 102, TYPE:UINTEGER
        public uint isHighlightQinHuang
        {
            get {
                return GData.ReadUInt32(m_dataPtr, 102);
            }
        }

        // Highlight Palace, ID: 106, TYPE:UINTEGER
        public uint isHighlightUnderPalace
        {
            get {
                return GData.ReadUInt32(m_dataPtr, 106);
            }
        }

        // antialiasing, ID: 110, TYPE:UINTEGER
        public uint antiAliasing
        {
            get {
                return GData.ReadUInt32(m_dataPtr, 110);
            }
        }

        // Talk NPC effect, ID: 114, TYPE:UINTEGER
        public uint dialogueQuaNPC
        {
            get {
                return GData.ReadUInt32(m_dataPtr, 114);
            }
        }

        // attack boss sound effects, ID: 118, TYPE:UINTEGER
        public uint attackBossEffect
        {
            get {
                return GData.ReadUInt32(m_dataPtr, 118);
            }
        }

        // frame rate, ID: 122, TYPE:UINTEGER
        public uint resolution
        {
            get {
                return GData.ReadUInt32(m_dataPtr, 122);
            }
        }

        // Interface frame rate, ID: 126, TYPE:UINTEGER
        public uint UIresolution
        {
            get {
                return GData.ReadUInt32(m_dataPtr, 126);
            }
        }

        // Unity frame rate switch, ID: 130, TYPE:UINTEGER
        public uint unityQuality
        {
            get {
                return GData.ReadUInt32(m_dataPtr, 130);
            }
        }

        // Ride high effect frame rate value, ID: 134, TYPE:UINTEGER
        public uint riderHighEffect
        {
            get {
                return GData.ReadUInt32(m_dataPtr, 134);
            }
        }

        // radial blur, ID: 138, TYPE:UINTEGER
        public uint RadialBlur
        {
            get {
                return GData.ReadUInt32(m_dataPtr, 138);
            }
        }

        // Treasure dissolve effect, ID: 142, TYPE:UINTEGER
        public uint Dissolve
        {
            get {
                return GData.ReadUInt32(m_dataPtr, 142);
            }
        }

        // Whether to turn on dynamic skirt bone, ID: 2, TYPE:UINTEGER_ARRAY
        public UInt32Array IsDynamicBone
        {
            get {
                UInt32Array val;
                val = default(UInt32Array);
                // Variable slot 2. It is read as an array even though its label describes an
                // on/off setting.
                val.Init(GData.GetVariableAttributePtr(m_dataPtr, 2));
                return val;
            }
        }

        // Glow effect, ID: 146, TYPE:UINTEGER
        public uint bloom
        {
            get {
                return GData.ReadUInt32(m_dataPtr, 146);
            }
        }

        // Scene style rendering distance max view, ID: 150, TYPE:UINTEGER
        public uint Dist
        {
            get {
                // Dist, farDist and mostFarDist are three separate reads, and nothing here keeps
                // them in order.
                return GData.ReadUInt32(m_dataPtr, 150);
            }
        }

        // Scene style distant view rendering distance value, ID: 154, TYPE:UINTEGER
        public uint farDist
        {
            get {
                return GData.ReadUInt32(m_dataPtr, 154);
            }
        }

        // Scene style special away from the full view distance value, ID: 158, TYPE:UINTEGER
        public uint mostFarDist
        {
            get {
                return GData.ReadUInt32(m_dataPtr, 158);
            }
        }

        // shader level, ID: 162, TYPE:UINTEGER
        public uint shaderLod
        {
            get {
                return GData.ReadUInt32(m_dataPtr, 162);
            }
        }

        // Model Rendering Level, ID: 166, TYPE:UINTEGER
        public uint ModelLod
        {
            get {
                return GData.ReadUInt32(m_dataPtr, 166);
            }
        }

        // Other model render level, ID: 170, TYPE:UINTEGER
        public uint otherModelLod
        {
            get {
                return GData.ReadUInt32(m_dataPtr, 170);
            }
        }

        // Main Hall Rendering Level, ID: 174, TYPE:UINTEGER
        public uint mainHallLod
        {
            get {
                return GData.ReadUInt32(m_dataPtr, 174);
            }
        }

        // The rest of the lobby rendering level, ID: 178, TYPE:UINTEGER
        public uint otherHallLod
        {
            get {
                return GData.ReadUInt32(m_dataPtr, 178);
            }
        }

        // Depth of field, ID: 182, TYPE:UINTEGER
        public uint DepthOfField
        {
            get {
                return GData.ReadUInt32(m_dataPtr, 182);
            }
        }

        // Asynchronous gap, ID: 186, TYPE:UINTEGER
        public uint AsyncCount
        {
            get {
                return GData.ReadUInt32(m_dataPtr, 186);
            }
        }

        // Player foot effect number, ID: 190, TYPE:UINTEGER
        public uint footEffectCount
        {
            get {
                return GData.ReadUInt32(m_dataPtr, 190);
            }
        }

        // Recommended configuration without antialiasing, ID: 3, TYPE:STRING_ARRAY
        public StringArray noAA
        {
            get {
                StringArray val;
                val = default(StringArray);
                // Variable slot 3, the only string array in the record. Each access builds a new
                // StringArray.
                val.Init(GData.GetVariableAttributePtr(m_dataPtr, 3));
                return val;
            }
        }

        // Dynamic loading, ID: 194, TYPE:UINTEGER
        public uint DynamicLoading
        {
            get {
                return GData.ReadUInt32(m_dataPtr, 194);
            }
        }

        // IOS dynamic loading, ID: 198, TYPE:UINTEGER
        public uint DynamicLoadingIos
        {
            get {
                return GData.ReadUInt32(m_dataPtr, 198);
            }
        }

        // water wave value, ID: 202, TYPE:UINTEGER
        public uint WaterWave
        {
            get {
                return GData.ReadUInt32(m_dataPtr, 202);
            }
        }

        // The maximum number of high quality dress, ID: 206, TYPE:INTEGER
        public int HighWingMaxNum
        {
            get {
                // Signed, unlike most counts here, so negative values pass through unchanged.
                // HighMountMaxNum and HighWardMaxNum are read the same way.
                return GData.ReadSInt32(m_dataPtr, 206);
            }
        }

        // The maximum number of reins, ID: 210, TYPE:INTEGER
        public int HighMountMaxNum
        {
            get {
                return GData.ReadSInt32(m_dataPtr, 210);
            }
        }

        // High-Weapon Max Hits, ID: 214, TYPE:INTEGER
        public int HighWardMaxNum
        {
            get {
                return GData.ReadSInt32(m_dataPtr, 214);
            }
        }

        // The sleep time of downloading, ID: 218, TYPE:UINTEGER
        public uint DownloadSleepTime
        {
            get {
                // Last scalar field. A field appended after it would take ID 222.
                return GData.ReadUInt32(m_dataPtr, 218);
            }
        }

        /// <summary>
        /// Zero pointer, so DummyObj.Invalid() is always true.
        /// </summary>
        public static QualitySetting DummyObj = default(QualitySetting);
        public static Func<IntPtr, QualitySetting> Ctor = new Func<IntPtr, QualitySetting>(QualitySetting.Creator);
    }

    /// <summary>
    /// Keeps the caller's list by reference without copying.
    /// </summary>
    public class QualitySettingArray
    {
        public readonly List<QualitySetting> items;
        public QualitySettingArray(List<QualitySetting> data)
        {
            items = data;
        }
    }
}
