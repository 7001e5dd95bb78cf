/*
 * 自动化生成代码 请勿修改
 *              
 */

using System;
using System.Collections.Generic;

namespace dataconfig
{
    /// <summary>
    /// Read-on-access view of one record mixing fixed fields with six list attributes; Invalid()
    /// checks only for a zero pointer.
    /// </summary>
    public struct CloudMysteriesRobot
    {
        public static CloudMysteriesRobot DummyObj = new CloudMysteriesRobot();
        static public Func<IntPtr, CloudMysteriesRobot> Ctor = Creator;

        private System.IntPtr m_dataPtr;
        public CloudMysteriesRobot(System.IntPtr dataPtr) { m_dataPtr = dataPtr; }
        static public CloudMysteriesRobot Creator(System.IntPtr dataPtr) { return new CloudMysteriesRobot(dataPtr); }
        public bool Invalid() { return m_dataPtr == System.IntPtr.Zero; }
            /// <summary>
            /// Fixed fields run from offset 2 to 46 in steps of 4. List attributes do not consume
            /// these offsets.
            /// </summary>
            public uint BossID { get { return GData.ReadUInt32(m_dataPtr, 2); }}
            public uint StartAdd { get { return GData.ReadUInt32(m_dataPtr, 6); }}
            public uint EndAdd { get { return GData.ReadUInt32(m_dataPtr, 10); }}
            public uint OpenWorldLevel { get { return GData.ReadUInt32(m_dataPtr, 14); }}
            public uint MapRobotCount { get { return GData.ReadUInt32(m_dataPtr, 18); }}
            /// <summary>
            /// Only LevelCorrection is an Int32Array; the other lists use UInt32Array. So this is
            /// the only list that can return negative values.
            /// </summary>
            public Int32Array LevelCorrection { get { var ret = new Int32Array();ret.Init(GData.GetVariableAttributePtr(m_dataPtr, 0)); return ret; }}
            /// <summary>
            /// The list getters use variable indices 0 through 5, each building a new wrapper on
            /// every access.
            /// </summary>
            public UInt32Array TimeLag { get { var ret = new UInt32Array();ret.Init(GData.GetVariableAttributePtr(m_dataPtr, 1)); return ret; }}
            public UInt32Array RobotMount { get { var ret = new UInt32Array();ret.Init(GData.GetVariableAttributePtr(m_dataPtr, 2)); return ret; }}
            /// <summary>
            /// BossHP and Probability values form adjacent pairs at 22/26, 30/34 and 38/42. Each is
            /// read on its own, and the code does not link the two values of a pair.
            /// </summary>
            public uint BossHP_01 { get { return GData.ReadUInt32(m_dataPtr, 22); }}
            public uint Probability_01 { get { return GData.ReadUInt32(m_dataPtr, 26); }}
            public uint BossHP_02 { get { return GData.ReadUInt32(m_dataPtr, 30); }}
            public uint Probability_02 { get { return GData.ReadUInt32(m_dataPtr, 34); }}
            public uint BossHP_03 { get { return GData.ReadUInt32(m_dataPtr, 38); }}
            public uint Probability_03 { get { return GData.ReadUInt32(m_dataPtr, 42); }}
            /// <summary>
            /// Index 3, placed between the fixed fields at 42 and 46; it shifts no offsets.
            /// </summary>
            public UInt32Array ReviveTime { get { var ret = new UInt32Array();ret.Init(GData.GetVariableAttributePtr(m_dataPtr, 3)); return ret; }}
            public uint DestructionProbability { get { return GData.ReadUInt32(m_dataPtr, 46); }}
            public UInt32Array DestructionTime1 { get { var ret = new UInt32Array();ret.Init(GData.GetVariableAttributePtr(m_dataPtr, 4)); return ret; }}
            public UInt32Array DestructionTime2 { get { var ret = new UInt32Array();ret.Init(GData.GetVariableAttributePtr(m_dataPtr, 5)); return ret; }}
    }

    /// <summary>
    /// Wraps the given list by reference.
    /// </summary>
    public class CloudMysteriesRobotArray
    {
        public readonly List<CloudMysteriesRobot> items;
        
        public CloudMysteriesRobotArray(List<CloudMysteriesRobot> data)
        {
            items = data;
        }
    }
}
