/*
 * Reads one model row, keyed by grade number, from stored bytes through a pointer. Most fields are
 * strings, including ScalingRatio and SceneResScalingRatio, so the caller must parse any numeric
 * meaning. The strings take 4-byte slots at offsets 6 through 30. The two StringArray lists lie
 * outside that area, at variable-attribute indexes 0 and 1. No nested element types are needed.
 */
using System;
using System.Collections.Generic;

namespace dataconfig
{
    public struct ShiHunModel
    {
        private IntPtr m_dataPtr;
        public ShiHunModel(System.IntPtr dataPtr)
        {
            m_dataPtr = dataPtr;
        }
        public static ShiHunModel Creator(System.IntPtr dataPtr)
        {
            return new ShiHunModel(dataPtr);
        }
        public bool Invalid()
        {
            return m_dataPtr == System.IntPtr.Zero;
        }
        /// <summary>
        /// 进阶数
        /// </summary>
        public uint GradeNum { get{
                return GData.ReadUInt32(m_dataPtr, 2);
        }}
        /// <summary>
        /// 模型名称
        /// </summary>
        public string Name { get{
                return GData.ReadString(m_dataPtr, 6);
        }}
        /// <summary>
        /// 模型资源ID
        /// </summary>
        public string ResID { get{
                return GData.ReadString(m_dataPtr, 10);
        }}
        /// <summary>
        /// 缩放比例
        /// </summary>
        public string ScalingRatio { get{
                return GData.ReadString(m_dataPtr, 14);
        }}
        /// <summary>
        /// UI界面偏移
        /// </summary>
        public StringArray UIInterfaceOffset { get {
            // Index 0 belongs to UIInterfaceOffset and index 1 to Rotation. The indexes follow the
            // declaration order of the variable-length fields, not any byte position.
            StringArray r = default(StringArray);
            r.Init(GData.GetVariableAttributePtr(m_dataPtr, 0));
            return r;
        }}
        /// <summary>
        /// 旋转值
        /// </summary>
        public StringArray Rotation { get {
            StringArray r = default(StringArray);
            r.Init(GData.GetVariableAttributePtr(m_dataPtr, 1));
            return r;
        }}
        /// <summary>
        /// 音效
        /// </summary>
        public string SoundPath { get{
                // SoundPath is at 18, straight after ScalingRatio at 14, because the two
                // StringArray properties above use no fixed slot.
                return GData.ReadString(m_dataPtr, 18);
        }}
        /// <summary>
        /// 粒子资源ID
        /// </summary>
        public string EffectID { get{
                return GData.ReadString(m_dataPtr, 22);
        }}
        /// <summary>
        /// 模型在场景中的资源
        /// </summary>
        public string SceneResourceID { get{
                return GData.ReadString(m_dataPtr, 26);
        }}
        /// <summary>
        /// 模型在场景中的缩放比例
        /// </summary>
        public string SceneResScalingRatio { get{
                return GData.ReadString(m_dataPtr, 30);
        }}
        /// <summary>
        /// Zero-pointer instance; Invalid returns true for it.
        /// </summary>
        public static ShiHunModel DummyObj = new ShiHunModel();
        public static Func<IntPtr, ShiHunModel> Ctor = Creator;
    }

    public class ShiHunModelArray
    {
        /// <summary>
        /// Keeps the caller's list reference unchanged.
        /// </summary>
        public readonly System.Collections.Generic.List<ShiHunModel> items;
        public ShiHunModelArray(System.Collections.Generic.List<ShiHunModel> data)
        {
            items = data;
        }
    }
} // Excel
