/*
 * Reads camera setup rows for role creation from a binary config table. Each row gives an id, a
 * name, position offsets, angles, distance limits, face framing, pitch limits, field of view, a
 * follow-bone name and bone coordinates. Every value is read live from the row pointer through
 * GData at a fixed offset. CreateRoleCameraArray collects the rows.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

namespace dataconfig
{
    public struct CreateRoleCamera
    {
        private System.IntPtr m_dataPtr;

        public CreateRoleCamera(System.IntPtr dataPtr) { m_dataPtr = dataPtr; }
        public static CreateRoleCamera Creator(System.IntPtr dataPtr) { return new CreateRoleCamera(dataPtr); } 
        /// <summary>
        /// Unlike most tables here, all numeric fields are read with ReadSInt32, so offsets and
        /// angles can be negative. The 21 fields run from offset 2 to 82 in steps of 4, and the
        /// string FollowBone takes the slot at 70. Any scaling of these integers into engine units
        /// is left to the caller.
        /// </summary>
        public bool Invalid() { return m_dataPtr == System.IntPtr.Zero; }

        ///Id
        public uint Id { get { return GData.ReadUInt32(m_dataPtr, 2); } }
        ///名称
        public string Name { get { return GData.ReadString(m_dataPtr, 6); } }
        ///Y偏移
        public int OffsetY { get { return GData.ReadSInt32(m_dataPtr, 10); } }
        ///pAngle
        public int pAngle { get { return GData.ReadSInt32(m_dataPtr, 14); } }
        ///yAngle
        public int yAngle { get { return GData.ReadSInt32(m_dataPtr, 18); } }
        ///最小距离
        public int minDistance { get { return GData.ReadSInt32(m_dataPtr, 22); } }
        ///distance
        public int distance { get { return GData.ReadSInt32(m_dataPtr, 26); } }
        ///最大距离
        public int maxDistance { get { return GData.ReadSInt32(m_dataPtr, 30); } }
        ///X偏移
        public int OffsetX { get { return GData.ReadSInt32(m_dataPtr, 34); } }
        ///Threshold
        public int Threshold { get { return GData.ReadSInt32(m_dataPtr, 38); } }
        ///Intensity
        public int Intensity { get { return GData.ReadSInt32(m_dataPtr, 42); } }
        ///FaceOffsetY
        public int FaceOffsetY { get { return GData.ReadSInt32(m_dataPtr, 46); } }
        ///FaceOffsetX
        public int FaceOffsetX { get { return GData.ReadSInt32(m_dataPtr, 50); } }
        ///FaceDistance
        public int FaceDistance { get { return GData.ReadSInt32(m_dataPtr, 54); } }
        ///MinPitchAngle
        public int MinPitchAngle { get { return GData.ReadSInt32(m_dataPtr, 58); } }
        ///MaxPitchAngle
        public int MaxPitchAngle { get { return GData.ReadSInt32(m_dataPtr, 62); } }
        ///fov
        public int fov { get { return GData.ReadSInt32(m_dataPtr, 66); } }
        ///FollowBone
        public string FollowBone { get { return GData.ReadString(m_dataPtr, 70); } }
        ///boneX
        public int boneX { get { return GData.ReadSInt32(m_dataPtr, 74); } }
        ///boneY
        public int boneY { get { return GData.ReadSInt32(m_dataPtr, 78); } }
        ///boneZ
        public int boneZ { get { return GData.ReadSInt32(m_dataPtr, 82); } }

        /// <summary>
        /// Default instance whose pointer is zero.
        /// </summary>
        public static CreateRoleCamera DummyObj = new CreateRoleCamera();
        public static Func<System.IntPtr, CreateRoleCamera> Ctor = Creator;
    }


    public class CreateRoleCameraArray
    {
        /// <summary>
        /// Holds the caller's list itself, not a copy.
        /// </summary>
        public readonly List<CreateRoleCamera> items;

        public CreateRoleCameraArray(List<CreateRoleCamera> data)
        {
            items = data;
        }
    }

}
