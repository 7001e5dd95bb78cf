/*
 * Reports the hero's position and direction, plus its pet and movable beasts, to the server at a
 * throttled rate while enabled. Each frame, Update accumulates time and waits for the current
 * interval to pass and for the x/z position or direction to change by 0.05 or more. UpdatePos then
 * counts moving time until the notify interval is reached, and ReqPosReport builds and sends the
 * message. Every report attempt ends in ForceUpdatePosDir, which sets a new baseline and zeroes
 * both timers. Delay and normal frequency calls swap the interval, and a counter makes nested
 * delays need matching restores.
 */
using UnityEngine;
using cs;
using NS_Actor;
using NS_Battle;
using System.Collections.Generic;
using System.IO;
using Framework;

public class HeroTransSyncComp : BaseComponent
{
    /// <summary>
    /// The broadcast goes out on every set, even an unchanged value, but only when the owning actor
    /// is the hero.
    /// </summary>
    public bool Enable
    {
        get
        {
            return m_bEnabled;
        }
        set
        {
            m_bEnabled = value;
            if (GetActor() != null && GetActor().IsHero)
            {
                Messenger.Broadcast<bool>("MSG_HERO_MOVE_EVENT", m_bEnabled);
            }
        }
    }

    protected bool m_bEnabled;

    #region 频率设置

    private const float DEFAULT_FREQUENCY = 0.1f;

    private float m_normal_frequency = DEFAULT_FREQUENCY;
    private float m_delay_frequency = 3.05f;

    /// <summary>
    /// Wait between checks; it always follows whichever of the normal or delay frequency is active.
    /// </summary>
    protected float m_timer_interval = DEFAULT_FREQUENCY;
    /// <summary>
    /// A new value takes effect at once only if its frequency is active; otherwise it is applied on
    /// the next switch.
    /// </summary>
    public float NormalFrequency
    {
        get
        {
            return m_normal_frequency;
        }
        set
        {
            m_normal_frequency = value;
            if (m_cur_frequency_type == FrequencyType.FREQUENCY_TYPE_NORMAL)
            {
                m_timer_interval = m_normal_frequency;
            }
        }
    }
    public float DelayFrequency
    {
        get
        {
            return m_delay_frequency;
        }
        set
        {
            m_delay_frequency = value;
            if (m_cur_frequency_type == FrequencyType.FREQUENCY_TYPE_DELAY)
            {
                m_timer_interval = m_delay_frequency;
            }
        }
    }

    #endregion

    protected float m_timer_cur = 0f;
    private float m_timer_pos_notify_interval = DEFAULT_FREQUENCY;//当circle没动时下发位置信息
    private FrequencyType m_cur_frequency_type = FrequencyType.FREQUENCY_TYPE_NORMAL;//当前使用那个频率下发

    protected Vector3 m_timer_lastPos = Vector3.zero;
    protected Vector3 m_timer_lastDir = Vector3.zero;

    /// <summary>
    /// Counts time only on checks where the position has moved, and is compared against
    /// m_timer_pos_notify_interval.
    /// </summary>
    private float m_timer_pos_cur_times = 0f;

    //主角上报数据
    private CSReportHeroLocation reportLoc = new CSReportHeroLocation();
    /// <summary>
    /// Nesting count of delay requests; the normal frequency returns only when it falls to zero or
    /// below.
    /// </summary>
    private int m_nDelayTimes = 0;

    public HeroTransSyncComp()
    {
        m_type = ComponentType.COMP_HERO_TRANS_SYNC;
    }

    /// <summary>
    /// The actor's current position and direction become the baseline, so the first frame is not
    /// treated as movement; the report Triples are allocated once and reused.
    /// </summary>
    public override void Initialize(IActor actor)
    {
        base.Initialize(actor);

        m_actor.heroTransSyncComp = this;
        Vector3 curPos = actor.transForm.position;
        m_timer_pos_cur_times = 0f;
        m_timer_lastPos = curPos;
        m_timer_lastDir = actor.GetDir();

        reportLoc.Pos = new Triple();
        reportLoc.Direct = new Triple();
        reportLoc.PetPos = new Triple();
        reportLoc.PetDir = new Triple();

        SetSyncFast(false);
    }
  

    public override bool IsNeedUpdate(float sqrDistNoY)
    {
        return true;
    }

    public override void Update()
    {
        if (m_actor.transForm != null)
        {
            Update(Time.deltaTime, m_actor.transForm.position, m_actor.transForm.forward);
        }
    }

    public override void Uninitialize()
    {
        Reset();
        base.Uninitialize();
    }

    public override void Reset()
    {
        base.Reset();
        Enable = false;
    }

    /// <summary>
    /// true sets the notify interval to 0.1 s and false sets it to 0.05 s; Initialize starts at
    /// 0.05 s.
    /// </summary>
    public void SetSyncFast(bool value)
    {
        if (value)
        {
            m_timer_pos_notify_interval = DEFAULT_FREQUENCY;
        }
        else
        {
            m_timer_pos_notify_interval = 0.05f;
        }
    }

    /// <summary>
    /// A direction-only change returns false without sending or resetting timers. With 0.016 s
    /// frames and a 0.05 s notify interval, four moving checks (0.064 s) pass before a report.
    /// </summary>
    protected bool UpdatePos(float delta, Vector3 curPos, Vector3 dir)
    {
        if (!PosEquals(curPos, m_timer_lastPos))
        {
            m_timer_pos_cur_times += delta;
            if (m_timer_pos_cur_times >= m_timer_pos_notify_interval)
            {
                ReqPosReport(dir, curPos);
            }
            return true;
        }
        return false;
    }

    private void ResetTimeData()
    {
        m_timer_cur = 0f;
        m_timer_pos_cur_times = 0f;
    }

    // 发送坐标信息 注意z轴和y轴
    public virtual void ReqPosReport(Vector3 dir, Vector3 curPos)
    {
        // While a position request is pending, nothing is built or sent; only the baseline and
        // timers are reset.
        if (MoveCtrl.Instance.IsInReqPos)
        {
            ForceUpdatePosDir(curPos, dir);
            return;
        }

        m_isNeedSend = false;
        // Hero position and direction are filled only when the hero can move or turn. The map id
        // is always set but does not by itself cause a send.
        if (MoveCtrl.Instance.IsCanMove || MoveCtrl.Instance.IsCanChangeDir)
        {
            UtilTool.Vector3ToTriple(dir, reportLoc.Direct);
            UtilTool.Vector3ToTriple(curPos, reportLoc.Pos);
            m_isNeedSend = true;
        }
        reportLoc.MapID = SceneMgr.Instance.SceneId;//上传地图ID 保证合法

        //宠物位置转发  合一
        NS_Pet.IPet pet = Framework.GameKernel.GetDataCenter().GetHero().Pet;
        if (pet != null)
        {
            Vector3 petPos = pet.GetPosition();
            Vector3 petDir = pet.GetDir();
            UtilTool.Vector3ToTriple(petPos, reportLoc.PetPos);
            UtilTool.Vector3ToTriple(petDir, reportLoc.PetDir);
            m_isNeedSend = true;
        }

        //beast的信息
        reportLoc.BeastPosList.Clear();
        List<NS_Beast.IBeast> lstbeast = GameKernel.GetDataCenter().GetHero().BeastList;
        for (int i = 0; i < lstbeast.Count; ++i)
        {
            if (lstbeast[i] != null)
            {
                NS_Beast.Beast beast = lstbeast[i] as NS_Beast.Beast;
                if (beast.IsCanMove() && (!beast.IsDied()))
                {
                    CSFightBeastPosInfo data = new CSFightBeastPosInfo();
                    data.ActorID = beast.GetID();
                    data.BeastDir = new Triple();
                    data.BeastPos = new Triple();
                    UtilTool.Vector3ToTriple(beast.GetDir(), data.BeastDir);
                    UtilTool.Vector3ToTriple(beast.GetPosition(), data.BeastPos);
                    // Speed is sent in thousandths as an unsigned integer, e.g. 3.5 becomes 3500.
                    data.BeastSpeed = (uint)(beast.CurSpeed * 1000);
                    // Without y movement, the y slot of the direction carries the beast's move
                    // state instead.
                    if (!MoveCtrl.Instance.yMove)
                    {
                        data.BeastDir.y = (int)beast.BeastMoveState;
                    }
                    reportLoc.BeastPosList.Add(data);
                    m_isNeedSend = true;
                }
            }
        }

        // Sent as message 1035 without waiting for a reply, after which reportLoc is cleared for
        // reuse.
        if (m_isNeedSend)
        {
            MoveMsgSync.CheckIsAboveNavMesh(curPos);

            MemoryStream memoryStream = Network.MemoryStreamPool.MainThreadMsPool.New("");
            CSReportHeroLocation.Serialize(memoryStream, reportLoc);
            Network.NetEngine.Instance.GetGameChnl().SendMsgNoRes(1035u, memoryStream);

            reportLoc.Clear();

            if (GameSetting.Instance.GetValue<bool>(ENUM_SETTING_KEYS.ENUM_MOVE__HERO_DEBUG_ISOPEN, false) && m_actor != null && m_actor.IsHero)
            {
                DrawTest.Instance.AddDrawPoint(curPos, true);
            }
        }
        // Runs whether or not anything was sent, so the timers restart either way.
        ForceUpdatePosDir(curPos, dir);
    }

    /// <summary>
    /// Only x and z are compared, so height changes never count as movement.
    /// </summary>
    protected bool PosEquals(Vector3 pos1, Vector3 pos2)
    {
        return Mathf.Abs(pos1.x - pos2.x) < 0.05f && Mathf.Abs(pos1.z - pos2.z) < 0.05f;
    }

    protected bool DirEquals(Vector3 dir1, Vector3 dir2)
    {
        return Mathf.Abs(dir1.x - dir2.x) < 0.05f && Mathf.Abs(dir1.z - dir2.z) < 0.05f;
    }

    /// <summary>
    /// m_timer_cur is not reset here, so once the interval has elapsed, every later frame is
    /// checked until a report attempt resets it.
    /// </summary>
    public virtual void Update(float delta, Vector3 curPos, Vector3 dir)
    {
        if (!m_bEnabled)
        {
            return;
        }

        m_timer_cur += delta;
        if (m_timer_cur < m_timer_interval)
        {
            return;
        }

        if (PosEquals(curPos, m_timer_lastPos) && DirEquals(dir, m_timer_lastDir))
        {
            return;
        }

        UpdatePos(delta, curPos, dir);
    }

    public void ForceUpdatePosDir(Vector3 curPos, Vector3 dir)
    {
        m_timer_lastDir = dir;
        m_timer_lastPos = curPos;
        ResetTimeData();
    }

    /// <summary>
    /// Each call raises the nesting count and restarts the interval timer.
    /// </summary>
    public void DelayUpdatePos2SrvFrequecy()
    {
        m_cur_frequency_type = FrequencyType.FREQUENCY_TYPE_DELAY;
        m_timer_interval = m_delay_frequency;
        m_timer_cur = 0;
        ++m_nDelayTimes;
    }

    /// <summary>
    /// force zeroes the count, so a single call restores the normal interval however many delays
    /// were requested.
    /// </summary>
    public void NormalUpdatePos2SrvFrequecy(bool force = false)
    {
        --m_nDelayTimes;
        if (force)
        {
            m_nDelayTimes = 0;
        }

        if (m_nDelayTimes > 0)
            return;
        m_cur_frequency_type = FrequencyType.FREQUENCY_TYPE_NORMAL;
        m_timer_interval = m_normal_frequency;
        m_timer_cur = 0;
    }

    private bool m_isNeedSend = false;

    private enum FrequencyType
    {
        FREQUENCY_TYPE_NORMAL,//正常频率
        FREQUENCY_TYPE_DELAY,//延迟发送频率
    }
}
