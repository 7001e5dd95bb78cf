/*
 * Reads role-creation rows from a binary config table. Each row holds a mix of ids, flags, asset
 * paths, sprite and animation names, a probability, a list of starting equipment and a list of
 * default outfit ids. Scalars and strings are read at fixed four-byte offsets through GData. The
 * two lists come from variable-length attributes: a StructArray of the nested equipment type and
 * an Int32Array. CreateRoleArray keeps the rows.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

namespace dataconfig
{
    public struct CreateRole
    {
        /// <summary>
        /// Starting-equipment entry with a single equipID at offset 2 of its own pointer. The
        /// pointer is set through Init, and Invalid stays true until then.
        /// </summary>
        public struct InternalType_noobEquip : ConfigInit
        {
            private System.IntPtr m_dataPtr;
            public static InternalType_noobEquip DummyObj;

            public void Init(System.IntPtr dataPtr) { m_dataPtr = dataPtr; }
            public bool Invalid() { return m_dataPtr == System.IntPtr.Zero; }

            ///穿戴装备
            public uint equipID { get { return GData.ReadUInt32(m_dataPtr, 2); } }
        }

        private System.IntPtr m_dataPtr;

        public CreateRole(System.IntPtr dataPtr) { m_dataPtr = dataPtr; }
        public static CreateRole Creator(System.IntPtr dataPtr) { return new CreateRole(dataPtr); } 
        /// <summary>
        /// There are 24 fixed fields, from offset 2 to offset 94 in steps of 4, whether string or
        /// uint. The two lists take no fixed slot, so Probability comes right after MenuID (78) at
        /// offset 82. noobEquip is variable attribute 0 and OutWardSuitID is variable attribute 1.
        /// OutWardSuitID comes back as signed values through Int32Array, unlike the unsigned
        /// fields. isOpen and isCreate are plain uints, not bools.
        /// </summary>
        public bool Invalid() { return m_dataPtr == System.IntPtr.Zero; }

        ///Id
        public uint Id { get { return GData.ReadUInt32(m_dataPtr, 2); } }
        ///descID
        public string desc { get { return GData.ReadString(m_dataPtr, 6); } }
        ///isOpen
        public uint isOpen { get { return GData.ReadUInt32(m_dataPtr, 10); } }
        ///isCreate
        public uint isCreate { get { return GData.ReadUInt32(m_dataPtr, 14); } }
        ///种族
        public string Race { get { return GData.ReadString(m_dataPtr, 18); } }
        ///种族id
        public uint RaceId { get { return GData.ReadUInt32(m_dataPtr, 22); } }
        ///职业ID
        public uint occId { get { return GData.ReadUInt32(m_dataPtr, 26); } }
        ///性别ID
        public uint genderId { get { return GData.ReadUInt32(m_dataPtr, 30); } }
        ///模型左侧Id
        public uint modelId { get { return GData.ReadUInt32(m_dataPtr, 34); } }
        ///进入创建角色模块，模型等待时间显示
        public uint timeOfShow { get { return GData.ReadUInt32(m_dataPtr, 38); } }
        ///模型布料ID
        public uint dynamicBoneId { get { return GData.ReadUInt32(m_dataPtr, 42); } }
        ///低配模型目录
        public string lowModelPath { get { return GData.ReadString(m_dataPtr, 46); } }
        ///高配模型目录
        public string highModelPath { get { return GData.ReadString(m_dataPtr, 50); } }
        ///特效目录
        public string EventName { get { return GData.ReadString(m_dataPtr, 54); } }
        ///左侧职业
        public string occSprite { get { return GData.ReadString(m_dataPtr, 58); } }
        ///左下角职业图片
        public string occSpider { get { return GData.ReadString(m_dataPtr, 62); } }
        ///职业属性
        public string attSprite { get { return GData.ReadString(m_dataPtr, 66); } }
        ///难度图标
        public uint difficulty { get { return GData.ReadUInt32(m_dataPtr, 70); } }
        ///数据 Age带数值
        public string EnterAni { get { return GData.ReadString(m_dataPtr, 74); } }
        ///MenuID所有ID从2000开始
        public uint MenuID { get { return GData.ReadUInt32(m_dataPtr, 78); } }
        ///穿戴装备/mailList[
        public StructArray<InternalType_noobEquip> noobEquip { get { var x = new StructArray<InternalType_noobEquip>(); x.Init(GData.GetVariableAttributePtr(m_dataPtr, 0)); return x; } }
        ///概率
        public uint Probability { get { return GData.ReadUInt32(m_dataPtr, 82); } }
        ///摄像机动画名称
        public string CameraAni { get { return GData.ReadString(m_dataPtr, 86); } }
        ///职业称号图标
        public uint ProfessionNameIcon { get { return GData.ReadUInt32(m_dataPtr, 90); } }
        ///角色创建时默认时装/]
        public Int32Array OutWardSuitID { get { var x = new Int32Array(); x.Init(GData.GetVariableAttributePtr(m_dataPtr, 1)); return x; } }
        ///投射图
        public string Cucoloris { get { return GData.ReadString(m_dataPtr, 94); } }

        /// <summary>
        /// Zero-pointer default; Invalid returns true for it.
        /// </summary>
        public static CreateRole DummyObj = new CreateRole();
        public static Func<System.IntPtr, CreateRole> Ctor = Creator;
    }


    public class CreateRoleArray
    {
        public readonly List<CreateRole> items;

        public CreateRoleArray(List<CreateRole> data)
        {
            items = data;
        }
    }

}
