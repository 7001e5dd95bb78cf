/*
 * Collects battle statistics through one shared instance. SkillUseLog counts casts, SkillHurtLog
 * totals damage and BattleLog takes healing, revives and HP changes to tracked actors. Game code
 * feeds events through the public methods. ToSrv stamps the server time, hero ID, level, account
 * and server, then builds each log's table. Initialize must run before UnInitialize because
 * m_batchTimes is assigned only in Initialize.
 */
using NS_Actor;
using NS_AI;
using Framework;
using Network;
using System.Collections;
using LuaInterface;

public class SkillSysStatisticsLog
{
    public static SkillSysStatisticsLog Instance
    {
        get
        {
            if (s_instance == null)
            {
                s_instance = new SkillSysStatisticsLog();
            }
            return s_instance;
        }
    }

 

    /// <summary>
    /// The server time is cast to int for the dtEventTime field.
    /// </summary>
    private void AddHead(Hashtable htb)
    {
        if (htb == null)
            return;

        AddStr(htb, "iUin", m_accounts);
        AddStr(htb, "iRoleID", m_id);
        AddStr(htb, "iServerID", m_srvID);
        AddStr(htb, "iVIPLevel", m_vipLvl);
        AddStr(htb, "iRoleLevel", m_roleLvl);
        AddStr(htb, "dtEventTime", (int)m_srvTime);
        AddStr(htb, "iBatID", this.m_strCopy);
    }

    private void AddStr(Hashtable htb, string key, int val)
    {
        if (!htb.ContainsKey(key))
            htb.Add(key, val);
        else
            htb[key] = val;
    }
    private void AddStr(Hashtable htb, string key, string val)
    {
        if (!htb.ContainsKey(key))
            htb.Add(key, val);
        else
            htb[key] = val;
    }

    public void Initialize()
    {
        m_batchTimes = BatchTimes.Instance;
        m_batchTimes.Initialize();
        m_battleLog.Initialize();
    }

    public void UnInitialize()
    {
        m_batchTimes.UnInitialize();
        m_battleLog.UnInitialize();
    }

    /// <summary>
    /// Clears the statistics only. The account, server and hero fields keep their last values until
    /// the next ToSrv.
    /// </summary>
    public void Reset()
    {
        m_skillUse.Clear();
        m_skillHurt.Clear();
        m_battleLog.Clear();

        // The null check covers Reset being called before Initialize has assigned m_batchTimes.
        if (m_batchTimes != null)
            m_batchTimes.Clear();
    }

    public void ToSrv(string accounts, string srvID, string strCopy)
    {
        m_srvTime = NetEngine.srvtimestamp;

        m_strCopy = strCopy;

        IActor hero = LevelActorMgr.Instance.GetHero();
        // If there is no hero, the ID and level from the last ToSrv remain.
        if (hero != null)
        {
            m_id = hero.GetID().ToString();
            m_roleLvl = (int)(hero.GetActorData()).Level;
        }
        m_accounts = accounts;
        m_srvID = srvID;

        ToStr(m_skillUse.ToSrv());
        ToStr(m_skillHurt.ToSrv());
        ToStr(m_battleLog.ToSrv());
    }

    private void ToStr(Hashtable htb)
    {
        if (htb != null)
        {
            NS_SkillSys.SkillSys.SkillDebugCheck(8);
        }
    }

    public void StatisticsSkill(uint skillID, IActor caster)
    {
        m_skillUse.CastSkill(skillID, caster);
    }

    public void RecoverHp(int val)
    {
        m_battleLog.HPS(val);
    }

    public void Relive(IActor hero)
    {
        m_battleLog.Relive(hero);
    }

    //暂时只统计主角
    public void StatictisHP(IActor hit, bool bHeroCaster, uint skillID, uint npcID, long curHP, long oldHP)
    {
        // Damage counts only when the hero caused it and HP actually fell. For example, 1000
        // falling to 850 adds 150 to the skill and to the NPC, and an ID of 0 skips that tally.
        if (bHeroCaster && (oldHP > curHP))//英雄造成伤害
        {
            if (skillID != 0)
                StatsticsHurt(skillID, (int)(oldHP - curHP));

            if (npcID != 0)
                StatsticsNpcHurt(npcID, (int)(oldHP - curHP));
        }
        // HP changes are forwarded for any hit actor, whether or not the hero caused them.
        if (hit != null)
            HitHeroHP(hit, oldHP, curHP);
    }

    void StatsticsHurt(uint skillid, int val)
    {
        m_skillHurt.HurtCalc(skillid, val);
    }

    void StatsticsNpcHurt(uint skillid, int val)
    {
        m_skillHurt.NpcCalc(skillid, val);
    }

    void HitHeroHP(IActor actor, long old, long cur)
    {
        m_battleLog.HPCalc(actor, old, cur);
    }

    public SkillUseLog GetSkillUseLog()
    {
        return m_skillUse;
    }

    SkillUseLog m_skillUse = new SkillUseLog();
    SkillHurtLog m_skillHurt = new SkillHurtLog();

    BattleLog m_battleLog = new BattleLog();
    cs.CSOSSLogReq m_csLogReq = new cs.CSOSSLogReq();

    BatchTimes m_batchTimes;
    uint m_srvTime;
    int m_roleLvl;
    int m_vipLvl;

    string m_accounts = "";
    string m_id = "";
    string m_srvID = "";
    string m_strCopy = "";

    static SkillSysStatisticsLog s_instance = null;
}
