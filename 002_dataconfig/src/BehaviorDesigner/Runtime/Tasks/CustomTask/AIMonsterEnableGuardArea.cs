/*
 * Draws a red ring or sector around the monster to show its guard area when the guard config asks
 * for it. OnAwake loads the guard data using the monster property's guardID, with 0 mapped to 1.
 * OnUpdate reads the radius from the blackboard variable named by BB_GuardRadiuVariable and draws
 * the shape parented to the monster's transform. It stores the draw handle under eGuardRaduiHC so
 * that AIMonsterDisableGuardArea or OnBehaviorComplete can later unparent and disable it. A radius
 * of 0 draws nothing, and float.MaxValue, which InitGuard writes for a negative configured range,
 * only logs a warning outside release builds.
 */
using BehaviorDesigner.Runtime;
using BehaviorDesigner.Runtime.Tasks;
using LuaInterface;
using NS_Actor;
using NS_Monster;
using NS_DataCenter;
using NS_AI;
using dataconfig;
using UnityEngine;

namespace BehaviorDesigner.Runtime.Tasks.CustomTask
{
    [TaskCategoryAttribute("Monster")]
    [TaskDescriptionAttribute("AIMonsterEnableGuardArea")]
    public class AIMonsterEnableGuardArea : AIActionBase
    {

        /// <summary>
        /// Name of the blackboard float holding the guard radius, as written by InitGuard.
        /// </summary>
        public string BB_GuardRadiuVariable;

        private Vector3 areaPos = Vector3.zero;

        private GuardData m_guardData = GuardData.DummyObj;

        public override void OnAwake()
        {
            base.OnAwake();
            // Only y is non-zero; this same offset is passed to every draw call below.
            areaPos.y = 0.024f;
            if(!m_monsterProperty.Invalid())
            {
                // Example: guardID 0 loads guard data 1, while guardID 5 loads guard data 5.
                uint guardId = m_monsterProperty.guardID == 0 ? 1 : m_monsterProperty.guardID;
                m_guardData = Framework.GameKernel.GetDataCenter().GetResBinData().GetGuardDataByID(guardId);   
            }
        }

        public override TaskStatus OnUpdate()
        {
            // Missing guard data makes the task fail, whereas every other path succeeds even when
            // nothing is drawn.
            if(m_guardData.Invalid())
            {
                return TaskStatus.Failure;
            }
            
            if(m_guardData.needShowArea)
            {
                EnumGuardType type = (EnumGuardType)((int)m_guardData.guardType);

                switch (type)
                {
                    case EnumGuardType.eCircle:
                    {
                        float radui = m_blackBoard.GetFloat(BB_GuardRadiuVariable, 0.0f);
                        if (radui == 0f)
                            break;
                            
                        if (radui != float.MaxValue)
                        {
                            // A full circle is drawn as a 360-degree ring from the monster's
                            // forward direction, with inner radius 0 and outer radius radui.
                            var go_handle = DrawHelp.Instance.DrawRingGameObject(360, m_self.transForm.forward, areaPos, 0, radui, Color.red);
                            DrawHelp.Instance.SetGoParent(go_handle , m_self.transForm);
                            m_blackBoard.SetInt(EnumBlackBoard.eGuardRaduiHC.ToString() , go_handle);
                        }
                        else
                        {
                            if (true != BuildManifestUtility.GetBuildManifest().IsReleaseVer)
                                Debugger.LogWarning("guardRadui ==  float.MaxValue. and needShowArea. id==" + m_self.GetConfigID());
                        }
                        break;
                    }
                    case EnumGuardType.eSector:
                    {
                        float radi = m_blackBoard.GetFloat(BB_GuardRadiuVariable, 0.0f);
                        if (radi == 0f)
                            break;
                            
                        if (radi != float.MaxValue)
                        {
                            // The sector angle comes from guardParams[0]. With no params nothing
                            // is drawn, and control reaches the warning log below.
                            if(m_guardData.guardParams.Count >= 1)
                            {
                                int needShowAngle = m_guardData.guardParams[0]; 
                    
                                var go_handle = DrawHelp.Instance.DrawRingGameObject(needShowAngle, m_self.transForm.forward, areaPos, 0, radi, Color.red);
                                
                                DrawHelp.Instance.SetGoParent(go_handle , m_self.transForm);
                                m_blackBoard.SetInt(EnumBlackBoard.eGuardRaduiHC.ToString() , go_handle);
                                // Leaving the case here skips the warning; only a successful
                                // sector draw exits early.
                                break;
                            }

                        }

                        if (true != BuildManifestUtility.GetBuildManifest().IsReleaseVer)
                            Debugger.LogWarning("guardRadui ==  float.MaxValue. and needShowArea. id==" + m_self.GetConfigID());    
                        break;
                    }
                    default:
                        break;
                }
                return TaskStatus.Success;
                
            }

            return TaskStatus.Success;
        }

        public override  void OnBehaviorComplete()
        {
            // Runs the same cleanup as AIMonsterDisableGuardArea before the base call, so the
            // marker is removed when the tree ends.
            int lastHandle = m_blackBoard.GetInt(EnumBlackBoard.eGuardRaduiHC.ToString() , -1);
            m_blackBoard.SetInt(EnumBlackBoard.eGuardRaduiHC.ToString() , -1);
            if(lastHandle != -1)
            {
                DrawHelp.Instance.SetGoParent(lastHandle , null);
                DrawHelp.Instance.DisableGameObject(lastHandle);
            }
            base.OnBehaviorComplete();

        }
    }
}
