/*
 * Succeeds when the blackboard holds a positive chosen skill ID that differs from the shared skill
 * ID variable.
 */
using UnityEngine;
using BehaviorDesigner.Runtime.Tasks;
using Framework;
using BehaviorDesigner.Runtime;
using NS_Actor;
using dataconfig;
/*v1.2.1*/
/* 是否自选技能 */
[TaskCategory("CustomTask")]
[TaskDescription("IsHaveSelfChooseSkill")]
public class IsHaveSelfChooseSkill : BehaviorDesigner.Runtime.Tasks.CustomTask.AIConditionalBase
{
    //是否自选技能？
    private string BB_ChooseSkill = "chooseSkill";
    //自选技能ID
    public SharedInt skillIDVariable;

    public override TaskStatus OnUpdate()
    {
        //取值
        int chooseSkill = m_blackBoard.GetInt(BB_ChooseSkill);
        //有效值
        if (chooseSkill > 0 && chooseSkill != skillIDVariable.Value)
        {
            return TaskStatus.Success;
        }
        else
        {
            return TaskStatus.Failure;
        }
    }
}
