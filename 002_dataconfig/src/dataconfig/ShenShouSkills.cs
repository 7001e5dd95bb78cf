/*
 * Exposes skill rows kept at a data pointer as a struct whose getters read each field through
 * GData when called. Twenty-one scalar and string fields step by 4 from offset 2 to 82. The three
 * variable-length fields, buffID, hostBuffID and UpgradeMaterial, use variable attribute slots 0,
 * 1 and 2 in declaration order and take no fixed offset. UpgradeMaterial yields
 * InternalType_UpgradeMaterial elements, each with its own pointer and offsets.
 */
using System;
using System.Collections.Generic;

namespace dataconfig
{
	public struct ShenShouSkills
    {
        /// <summary>
        /// Default value with a zero pointer, for which Invalid returns true.
        /// </summary>
        static public ShenShouSkills DummyObj = new ShenShouSkills();
        /// <summary>
        /// Creator as a Func&lt;IntPtr, ShenShouSkills&gt;, for code that builds records from raw
        /// pointers through a delegate.
        /// </summary>
        static public System.Func<System.IntPtr, ShenShouSkills> Ctor = Creator;
        private System.IntPtr m_dataPtr;

        public ShenShouSkills(System.IntPtr dataPtr)
        {
            m_dataPtr = dataPtr;
        }

        public static ShenShouSkills Creator(System.IntPtr dataPtr)
        {
            return new ShenShouSkills(dataPtr);
        }

        public bool Invalid()
        {
            return m_dataPtr == System.IntPtr.Zero;
        }
        // 技能ID
        public UInt32 ShenShouSkillID
        {
			get
            {
				return GData.ReadUInt32(m_dataPtr, 2);
			}
		}
        // 攻击种类
        public UInt32 kind
        {
			get
            {
				return GData.ReadUInt32(m_dataPtr, 6);
			}
		}
        // 技能升级
        public UInt32 SkillUpgraded
        {
			get
            {
				return GData.ReadUInt32(m_dataPtr, 10);
			}
		}
        // 技能种类
        public UInt32 SkillType
        {
			get
            {
				return GData.ReadUInt32(m_dataPtr, 14);
			}
		}
        // 技能名
        public string name
        {
			get
            {
				return GData.ReadString(m_dataPtr, 18);
			}
		}
        // 技能品质
        public UInt32 skillQuaID
        {
			get
            {
				return GData.ReadUInt32(m_dataPtr, 22);
			}
		}
        // 战斗力
        public UInt32 fighting
        {
			get
            {
				return GData.ReadUInt32(m_dataPtr, 26);
			}
		}
        // 类型
        public UInt32 tpye
        {
			get
            {
				return GData.ReadUInt32(m_dataPtr, 30);
			}
		}
        // 技能抢攻
        public UInt32 rushSkillID
        {
			get
            {
				return GData.ReadUInt32(m_dataPtr, 34);
			}
		}
        // 是否是魔兽技能
        public UInt32 IsSpiritBeast
        {
			get
            {
				// Returned as an unsigned number rather than a bool; the getter does no
				// conversion.
				return GData.ReadUInt32(m_dataPtr, 38);
			}
		}
        // 魔兽技能持续时间
        public UInt32 spiritBeastDurationTime
        {
			get
            {
				return GData.ReadUInt32(m_dataPtr, 42);
			}
		}
        // 主角技能
        public UInt32 skillID
        {
			get
            {
				return GData.ReadUInt32(m_dataPtr, 46);
			}
		}
        // 技能buff
        public Int32Array buffID
        {
			get
            {
                // Signed array built fresh on each access from variable slot 0.
                Int32Array result = new Int32Array();
				result.Init(GData.GetVariableAttributePtr(m_dataPtr, 0));
				return result;
			}
		}
        // 守护技能
        public UInt32 spiritBeastProtectorSkill
        {
			get
            {
				// Offset 50 directly follows skillID at 46 because buffID lives in variable
				// storage, not at a fixed offset.
				return GData.ReadUInt32(m_dataPtr, 50);
			}
		}
        // 被动技能
        public UInt32 spiritBeastPassiveSkill
        {
			get
            {
				return GData.ReadUInt32(m_dataPtr, 54);
			}
		}
        // 宿主buff
        public Int32Array hostBuffID
        {
			get
            {
                // Second variable slot, index 1, also read as a signed array.
                Int32Array result = new Int32Array();
				result.Init(GData.GetVariableAttributePtr(m_dataPtr, 1));
				return result;
			}
		}
        // 描述
        public string desc
        {
			get
            {
				// Continues at 58 after 54, because hostBuffID adds no fixed offset.
				return GData.ReadString(m_dataPtr, 58);
			}
		}
        // 效果描述
        public string effectDesc
        {
			get
            {
				return GData.ReadString(m_dataPtr, 62);
			}
		}
        // 图集
        public string iconAtals
        {
			get
            {
				return GData.ReadString(m_dataPtr, 66);
			}
		}
        // 图标
        public string iconName
        {
			get
            {
				return GData.ReadString(m_dataPtr, 70);
			}
		}
        // 升级花费
        public UInt32 costProp
        {
			get
            {
				return GData.ReadUInt32(m_dataPtr, 74);
			}
		}
        // 升级材料
        public StructArray<InternalType_UpgradeMaterial> UpgradeMaterial
        {
			get
            {
                // Variable slot 2, wrapped as a StructArray of InternalType_UpgradeMaterial and
                // rebuilt on every read.
                StructArray<InternalType_UpgradeMaterial> result = new StructArray<InternalType_UpgradeMaterial>();
				result.Init(GData.GetVariableAttributePtr(m_dataPtr, 2));
				return result;
			}
		}
        // 重置花费
        public UInt32 ResetCost
        {
			get
            {
				// 78 follows costProp at 74, because UpgradeMaterial takes no fixed offset.
				return GData.ReadUInt32(m_dataPtr, 78);
			}
		}
        // 技能在技能栏内的等级上限
        public UInt32 SkillInLevelMax
        {
			get
            {
				return GData.ReadUInt32(m_dataPtr, 82);
			}
		}

        /// <summary>
        /// Material entry of UpgradeMaterial, given its pointer through ConfigInit.Init; MaterialID
        /// and MaterialNum sit at offsets 2 and 6 of the element, not of the skill record.
        /// </summary>
        public struct InternalType_UpgradeMaterial : ConfigInit
        {
            static public InternalType_UpgradeMaterial DummyObj = new InternalType_UpgradeMaterial();
            private System.IntPtr m_dataPtr;

            public void Init(System.IntPtr dataPtr)
            {
                m_dataPtr = dataPtr;
            }

            public bool Invalid()
            {
                return m_dataPtr == System.IntPtr.Zero;
            }
            // 道具ID
            public UInt32 MaterialID
            {
				get
				{
					return GData.ReadUInt32(m_dataPtr, 2);
				}
			}
            // 道具数量
            public UInt32 MaterialNum
            {
				get
				{
					return GData.ReadUInt32(m_dataPtr, 6);
				}
			}
		}
	};

    public class ShenShouSkillsArray
    {
        /// <summary>
        /// Holds the given list reference; no copy is made.
        /// </summary>
        public readonly List<ShenShouSkills> items;
        public ShenShouSkillsArray(List<ShenShouSkills> data) {
            items = data;
        }
	};
}
