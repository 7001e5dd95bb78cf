/*
 * Beast position sync whose report requests first trigger the followed actor's throttled
 * multi-beast report, then force this actor's own position and direction.
 */
using UnityEngine;

public class MultiBeastTransSyncComp : BeastTransSyncComp
{
    public MultiBeastTransSyncComp()
    {
        m_type = ComponentType.COMP_MULTI_BEAST_TRANS_SYNC;
    }

    public override void ReqPosReport(Vector3 dir, Vector3 curPos)
    {
        if (m_follow != null && m_follow.multiBeastTransReqComp != null)
        {
            m_follow.multiBeastTransReqComp.MoveMsg();
        }
        ForceUpdatePosDir(curPos, dir);
    }
}
