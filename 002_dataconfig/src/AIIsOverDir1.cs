/*
 * Succeeds when the owner is not fighting and a shared distance value reaches the first distance
 * threshold in the pet battle config. The threshold is loaded at awake and again on every resume.
 */
using UnityEngine;
using BehaviorDesigner.Runtime;
using BehaviorDesigner.Runtime.Tasks;
/// <summary>
/// 战宠是否跑超过第一个位置
/// </summary>
[TaskCategory("ZendeLio")]
[TaskDescription("AIIsOverDir1")]
public class AIIsOverDir1 : Conditional
{   
    private float m_MaxDistance;
    private BlackBoard m_blackBoard;
    public string SFightingState = "SFightingState";
    public SharedFloat Distance;
    public override void OnAwake()
    {
        base.OnAwake();
        m_blackBoard = BehaviorCacheMgr.GetBB(Owner);
        InitData();
    }
    public override TaskStatus OnUpdate()
    {
        // The comparison is inclusive: with a threshold of 5, a distance of exactly 5 succeeds.
        if (!m_blackBoard.GetBool(SFightingState, false) && Distance.Value >= m_MaxDistance)
        {
            return TaskStatus.Success;
        }
        return TaskStatus.Failure;
    }
    public override void OnPause(bool paused)
    {
        if (!paused)
        {
            InitData();
        }
    }
    private void InitData()
    {
        //最大距离
        dataconfig.Petbattle tPetBattle = Framework.GameKernel.GetAIBeastSystem().GetPetBattle();
        m_MaxDistance = tPetBattle.Distance1;
    }
}
