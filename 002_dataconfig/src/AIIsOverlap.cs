/*
 * Reports whether the owner overlaps another actor while still short of its destination, and gives
 * up once it appears stuck. Each update first checks for arrival, then asks the AI system for an
 * overlap at the owner's position and radius. It also counts how many consecutive overlapping
 * updates left the owner almost in place.
 */
using UnityEngine;
using BehaviorDesigner.Runtime.Tasks;
using NS_Actor;
using NS_AI;
/*v1.2.1*/
/* 是否重叠 */
[TaskCategory("CustomTask")]
[TaskDescription("AIIsOverlap. file name:AIIsOverlap.")]
public class AIIsOverlap : Conditional
{
    // navangent组件
    private UnityEngine.AI.NavMeshAgent _mNavAngent;

    // 自己
    private IActor m_self;

    // 失败次数
    private int _failCount;

    // 失败的位置
    private Vector3 _failPos = Vector3.zero;

    //获取OnAwake
    public override void OnAwake()
    {
        base.OnAwake();
        m_self = BehaviorCacheMgr.GetSelfActor(Owner);
        _mNavAngent = BehaviorCacheMgr.GetComponient<UnityEngine.AI.NavMeshAgent>(Owner);

    }

    // 行为树更新
    public override TaskStatus OnUpdate()
    {

        if (IsWalkOver())
        {
            // Arrival returns early without resetting the stuck counter or the stored sample.
            return TaskStatus.Failure;
        }

        if (!IsOverLap())
        {
            _failCount = 0;
            _failPos = Vector3.zero;
            return TaskStatus.Failure;
        }

        // A zero vector means no previous sample exists, so the first overlapping update only
        // records the position.
        if (_failPos != Vector3.zero)
        {
            //位置几乎没有变化
            if (Vector3.Distance(_failPos, m_self.GetPosition()) < 0.1f)
            {
                _failCount++;
            }
            else
            {
                _failCount = 0;
            }
        }
        _failPos = m_self.GetPosition();

        // Example: four overlapping updates at nearly the same spot give counts 0, 1, 2 and 3. The
        // fourth returns Failure until the owner moves 0.1 or more or the overlap ends.
        if (_failCount >= 3)
        {
            return TaskStatus.Failure;
        }

        return TaskStatus.Success;
    }

    bool IsWalkOver()
    {
        //是否已到达目的地
        NS_AI.AISystem.ActorDestData templdd = Framework.GameKernel.GetAISystem().GetDestDataxById(m_self.GetID());
        // With no destination record the distance stays at float.MaxValue, so the owner never
        // counts as arrived.
        float tempdis = float.MaxValue;
        if (templdd != null)
        {
            //计算距离
            tempdis = UtilTool.Dist(templdd.destination, m_self.transForm.position);
        }
        if (tempdis < 0.05f)
        {
            return true;
        }
        return false;
    }

    bool IsOverLap()
    {
        return Framework.GameKernel.GetAISystem().CheckPosOverlap(m_self.GetID(), m_self.transForm.position, m_self.GetActorData().Radius);
    }
}
