/*
 * Compares two numbers, each taken from one of four sources chosen by leftType and rightType.
 * Succeeds only when left is strictly greater than right.
 */
using UnityEngine;
using LuaInterface;
using BehaviorDesigner.Runtime.Tasks;
using BehaviorDesigner.Runtime;
using NS_Actor;
using cs;
using NS_DataCenter;
using Framework;
using dataconfig;

namespace BehaviorDesigner.Runtime.Tasks.CustomTask
{
    [TaskCategory("Utils")]
    [TaskDescription("AIIsLeftMoreThenRight")]
    public class AIIsLeftMoreThenRight : AIConditionalBase
    {
        /// <summary>
        /// BBString reads a blackboard float by key name, GlobalEnm a global config value, ShareInt
        /// a shared variable, and Int an inspector constant.
        /// </summary>
        public enum valueType
        {
            BBString = 1,
            GlobalEnm,
            ShareInt,
            Int,
        };

        public valueType leftType = valueType.BBString;
        public valueType rightType = valueType.BBString;

        public string BB_left;
        public string BB_right;
        public EnmGlobalParam globalParamLeft;
        public EnmGlobalParam globalParamRight;
        public SharedInt sIntLeft;
        public SharedInt sIntRight;
        public int intLeft = 0;
        public int intRight = 0;

        public override TaskStatus OnUpdate()
        {
            // -1 remains whenever a source gives nothing: a missing blackboard key, an invalid
            // global config, or a type outside the cases.
            float left = -1;
            float right = -1;

            switch (this.leftType)
            {
                case valueType.BBString:
                    left = m_blackBoard.GetFloat(BB_left, -1);
                    break;
                case valueType.GlobalEnm:
                    GlobalConfig configLeft = GameKernel.GetDataCenter().GetResBinData().GetGlobalConfig((uint)globalParamLeft);
                    if (configLeft.Invalid() == false)
                    {
                        // The global value is used as stored, without the division by 100 applied
                        // elsewhere.
                        left = configLeft.GlobalValue;
                    }
                    break;
                case valueType.ShareInt:
                    left = this.sIntLeft.Value;
                    break;
                case valueType.Int:
                    left = this.intLeft;
                    break;
            }

            switch (this.rightType)
            {
                case valueType.BBString:
                    right = m_blackBoard.GetFloat(BB_right, -1);
                    break;
                case valueType.GlobalEnm:
                    GlobalConfig configRight = GameKernel.GetDataCenter().GetResBinData().GetGlobalConfig((uint)globalParamRight);
                    if (configRight.Invalid() == false)
                    {
                        right = configRight.GlobalValue;
                    }
                    break;
                case valueType.ShareInt:
                    right = this.sIntRight.Value;
                    break;
                case valueType.Int:
                    right = this.intRight;
                    break;
            }

            // Equal values fail. Example: 5 against 5 fails, and two missing values (-1 against
            // -1) also fail.
            if (left <= right)
            {
                return TaskStatus.Failure;
            }
            else
            {
                return TaskStatus.Success;
            }
        }
    }
}
