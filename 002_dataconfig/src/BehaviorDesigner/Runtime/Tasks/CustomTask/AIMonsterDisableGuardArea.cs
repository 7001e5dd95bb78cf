/*
 * Removes the guard-area marker drawn by AIMonsterEnableGuardArea. The handle stored under
 * eGuardRaduiHC is read and reset to -1 before the object is unparented and disabled, so a second
 * run finds -1 and does nothing. The task returns Success in every case.
 */
using BehaviorDesigner.Runtime;
using BehaviorDesigner.Runtime.Tasks;
using LuaInterface;
using NS_Actor;
using NS_Monster;

namespace BehaviorDesigner.Runtime.Tasks.CustomTask
{
    [TaskCategoryAttribute("Monster")]
    [TaskDescriptionAttribute("AIMonsterDisableGuardArea")]
    public class AIMonsterDisableGuardArea : AIActionBase
    {

        public override TaskStatus OnUpdate()
        {
            int lastHandle = m_blackBoard.GetInt(EnumBlackBoard.eGuardRaduiHC.ToString(), -1);
            m_blackBoard.SetInt(EnumBlackBoard.eGuardRaduiHC.ToString() , -1);
            if(lastHandle != -1)
            {
                DrawHelp.Instance.SetGoParent(lastHandle , null);
                DrawHelp.Instance.DisableGameObject(lastHandle);
            }
  
            return TaskStatus.Success;

        }
    }
}
