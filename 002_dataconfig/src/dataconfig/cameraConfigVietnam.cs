/*
 * 自动化生成代码 请勿修改
 *              
 */

using System;
using System.Collections.Generic;

namespace dataconfig
{
    /// <summary>
    /// Read-on-access view of one record of 44 fixed fields plus one list. It holds only a pointer,
    /// and Invalid() reports only a zero pointer.
    /// </summary>
    public struct cameraConfigVietnam
    {
        /// <summary>
        /// Default instance with a zero pointer, so Invalid() returns true.
        /// </summary>
        public static cameraConfigVietnam DummyObj = new cameraConfigVietnam();
        /// <summary>
        /// Delegate to Creator for building an instance from an IntPtr.
        /// </summary>
        static public Func<IntPtr, cameraConfigVietnam> Ctor = Creator;

        private System.IntPtr m_dataPtr;
        public cameraConfigVietnam(System.IntPtr dataPtr) { m_dataPtr = dataPtr; }
        static public cameraConfigVietnam Creator(System.IntPtr dataPtr) { return new cameraConfigVietnam(dataPtr); }
        public bool Invalid() { return m_dataPtr == System.IntPtr.Zero; }
            /// <summary>
            /// Fixed fields run from offset 2 to 174 in steps of 4.
            /// </summary>
            public uint id { get { return GData.ReadUInt32(m_dataPtr, 2); }}
            public uint zoomSpeed { get { return GData.ReadUInt32(m_dataPtr, 6); }}
            public uint fov { get { return GData.ReadUInt32(m_dataPtr, 10); }}
            /// <summary>
            /// Angle and deviation fields are read with ReadSInt32, so negative values keep their
            /// sign. Distances, speeds, delays and flags are read unsigned and cannot be negative.
            /// </summary>
            public int fixationPointDeviation { get { return GData.ReadSInt32(m_dataPtr, 14); }}
            public uint battleToDistance { get { return GData.ReadUInt32(m_dataPtr, 18); }}
            public int fightRePitchAngle { get { return GData.ReadSInt32(m_dataPtr, 22); }}
            /// <summary>
            /// Flag fields beginning with is are plain uint; nothing here limits them to 0 or 1.
            /// </summary>
            public uint isSmoothChange { get { return GData.ReadUInt32(m_dataPtr, 26); }}
            public int pitchAngleSD { get { return GData.ReadSInt32(m_dataPtr, 30); }}
            public int yawAngleSD { get { return GData.ReadSInt32(m_dataPtr, 34); }}
            public uint distanceSD { get { return GData.ReadUInt32(m_dataPtr, 38); }}
            public int pitchAngleTD { get { return GData.ReadSInt32(m_dataPtr, 42); }}
            public int yawAngleTD { get { return GData.ReadSInt32(m_dataPtr, 46); }}
            public uint distanceTD { get { return GData.ReadUInt32(m_dataPtr, 50); }}
            public uint autoFightDelay { get { return GData.ReadUInt32(m_dataPtr, 54); }}
            public uint isAutoMoveReYawAngle { get { return GData.ReadUInt32(m_dataPtr, 58); }}
            public uint autoMoveToDistance { get { return GData.ReadUInt32(m_dataPtr, 62); }}
            public int autoMoveRePitchAngle { get { return GData.ReadSInt32(m_dataPtr, 66); }}
            public uint autoMoveDelay { get { return GData.ReadUInt32(m_dataPtr, 70); }}
            public uint autoMoveDurationTime { get { return GData.ReadUInt32(m_dataPtr, 74); }}
            public uint autoMoveSpeed { get { return GData.ReadUInt32(m_dataPtr, 78); }}
            public uint autoMoveSpeed3D { get { return GData.ReadUInt32(m_dataPtr, 82); }}
            public int autoMoveAngle { get { return GData.ReadSInt32(m_dataPtr, 86); }}
            public uint autoMoveHeartbeat { get { return GData.ReadUInt32(m_dataPtr, 90); }}
            public uint isTargetFocus { get { return GData.ReadUInt32(m_dataPtr, 94); }}
            public uint targetFocusType { get { return GData.ReadUInt32(m_dataPtr, 98); }}
            public uint horizontalFocusAngle { get { return GData.ReadUInt32(m_dataPtr, 102); }}
            /// <summary>
            /// minPitchAngle and maxPitchAngle are read independently, and nothing checks that min
            /// is not greater than max.
            /// </summary>
            public int minPitchAngle { get { return GData.ReadSInt32(m_dataPtr, 106); }}
            public int maxPitchAngle { get { return GData.ReadSInt32(m_dataPtr, 110); }}
            public uint focusSpeed { get { return GData.ReadUInt32(m_dataPtr, 114); }}
            public uint autoLockDistance { get { return GData.ReadUInt32(m_dataPtr, 118); }}
            /// <summary>
            /// minDistance at 122 and maxDistance at 130 are not adjacent, since countDown sits at
            /// 126. They too are read without any check on their order.
            /// </summary>
            public uint minDistance { get { return GData.ReadUInt32(m_dataPtr, 122); }}
            public uint countDown { get { return GData.ReadUInt32(m_dataPtr, 126); }}
            public uint maxDistance { get { return GData.ReadUInt32(m_dataPtr, 130); }}
            public uint isUseFeature { get { return GData.ReadUInt32(m_dataPtr, 134); }}
            public uint autoFocusAngle { get { return GData.ReadUInt32(m_dataPtr, 138); }}
            public uint autoFocusHorizontalAngle { get { return GData.ReadUInt32(m_dataPtr, 142); }}
            public uint AutoFocusSpeed { get { return GData.ReadUInt32(m_dataPtr, 146); }}
            public uint noAutoFocusDistance { get { return GData.ReadUInt32(m_dataPtr, 150); }}
            /// <summary>
            /// The only list field, at variable index 0. It takes no offset, so noAutoFocusDistance
            /// at 150 is followed by isNeedTs at 154. A new UInt32Array is built on each read.
            /// </summary>
            public UInt32Array noAutoFocusCameraParam { get { var ret = new UInt32Array();ret.Init(GData.GetVariableAttributePtr(m_dataPtr, 0)); return ret; }}
            public uint isNeedTs { get { return GData.ReadUInt32(m_dataPtr, 154); }}
            /// <summary>
            /// The Lock fields from 158 to 174 are separate values from their counterparts such as
            /// fixationPointDeviation at 14 and fov at 10.
            /// </summary>
            public int fixationPointDeviationLock { get { return GData.ReadSInt32(m_dataPtr, 158); }}
            public uint fovLock { get { return GData.ReadUInt32(m_dataPtr, 162); }}
            public int pitchAngleLock { get { return GData.ReadSInt32(m_dataPtr, 166); }}
            public int yawAngleLock { get { return GData.ReadSInt32(m_dataPtr, 170); }}
            public uint distanceLock { get { return GData.ReadUInt32(m_dataPtr, 174); }}
    }

    /// <summary>
    /// Stores the caller's list without copying it.
    /// </summary>
    public class cameraConfigVietnamArray
    {
        public readonly List<cameraConfigVietnam> items;
        
        public cameraConfigVietnamArray(List<cameraConfigVietnam> data)
        {
            items = data;
        }
    }
}
