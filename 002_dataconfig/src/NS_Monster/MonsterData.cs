/*
 * Builds a monster's actor attributes from two config tables: a base row found by config id, then
 * a fight-attribute row found by its fightAttrID and a level. Initialize and Reset both go through
 * GenMonsterData, and Reset also clears the faction. Chest-type monsters skip the fight lookup and
 * get level 1 and 100 HP. Fight values are stored as strings. Depending on the row's AttrType,
 * they are either parsed as literals or evaluated as formulas in LV, and they are written both to
 * the actor's own attribute set and to m_AttrConfig.
 */
namespace NS_Monster
{

using System;
using System.Collections.Generic;
using LuaInterface;
using UnityEngine;
using NS_Player;
using Framework;
using dataconfig;

public class MonsterData : IMonsterData
{
    /// <summary>
    /// NoToLua keeps this field out of the Lua bindings. Invalid() on it means no base row was
    /// found, and the getters below then return 0 or null.
    /// </summary>
    [NoToLua]
    public MonsterProperty m_MonsterBaseAttr;
    MonsterFightAttr m_monsterFightAttr;

    public override void Initialize(UInt64 gID, UInt32 configID, bool isHero = false)
    {
        base.Initialize(gID, configID, isHero);
        GenMonsterData(configID);
    }

    public override void Reset()
    {
        base.Reset();
        GenMonsterData(GetConfigID());
        // The faction is cleared only on Reset. Initialize leaves it as it is.
        FactionID = 0;
        FactionName = string.Empty;
    }

    enum BeastSkillType
    {
        ENM_NORMAL_SKILL = 1,
        ENM_ACTIVE_SKILL = 2,
        ENM_UNIQUE_SKILL = 3
    }

    public uint Id
    {
        get
        {
            return m_MonsterBaseAttr.id;
        }
    }
    public string Name
    {
        get
        {
            return m_MonsterBaseAttr.name;
        }
    }
    //怪物类型
    public uint Type
    {
        get
        {
            return m_MonsterBaseAttr.type;
        }
    }
    public string	FactionName
    {
        get { return m_factionName; }
        set { m_factionName = value; }
    }

    private string m_factionName = string.Empty;

    public override void SetFactionIDToLua(LuaInteger64 factionID)
    {
        FactionID = factionID.ToUInt64();
    }
    
    [NoToLua]
    public override MonsterProperty GetConfigBaseInfoAttr()
    {
        return m_MonsterBaseAttr;
    }

    public override float Radius
    {
        get
        {
            // Radius is stored in hundredths, so 150 gives 1.5f. A missing base row gives 0.
            if(!m_MonsterBaseAttr.Invalid())
            {
                return m_MonsterBaseAttr.radius * 0.01f;
            }
            return 0;
        }
    }
    public bool IsBoss()
    {
        return m_MonsterBaseAttr.type == (uint)ENM_MONSTER_TYPE.BOSS;
    }
    public bool IsTrapSpotting()
    {
        return m_MonsterBaseAttr.TrapSpotting == 1;
    }

    public string GetMiniIcon()
    {
        return m_MonsterBaseAttr.MiniIcon;
    }

    public override bool IsMonsterType(uint e)
    {
        return m_MonsterBaseAttr.type == e;
    }
    
    void RefreshFightAttr(uint configID)
    {
        // By default the fight row is looked up at the player's level.
        var player = (PlayerData)Framework.GameKernel.GetDataCenter().GetDataType<IPlayerData>();
        uint nPlayerLevel = player.Level;

        if (SceneMgr.Instance.SceneConfig.Invalid() == false)
        {
            // A nonzero selfadaption on a valid scene config replaces the player's level. For
            // example, a level 40 player in a scene with selfadaption 60 gets the row for level
            // 60.
            if (SceneMgr.Instance.SceneConfig.selfadaption != 0)
            {
                nPlayerLevel = SceneMgr.Instance.SceneConfig.selfadaption;
            }
        }

        m_monsterFightAttr = Framework.GameKernel.GetDataCenter().GetResBinData().GetMonsterFightAttrByID(m_MonsterBaseAttr.fightAttrID, nPlayerLevel);
        // 战斗属性不存在要报错
        if (m_monsterFightAttr.Invalid() == true && BuildManifestUtility.GetBuildManifest().IsReleaseVer == false)
        {
            Debugger.LogError("can not find the fight Attr data! monster configID : " + configID);
        }

        // ADAPTIVE rows take the lookup level as the monster's Level. Every other type takes the
        // level stored in the row.
        switch(m_monsterFightAttr.AttrType)
        {
            case (uint)NS_FIGHT_ATTR_TYPE.ADAPTIVE:
                Level = nPlayerLevel;
            break;
            default:
                Level = m_monsterFightAttr.level;
            break;
        }
    }

    /// <summary>
    /// DEFINITE and unrecognised types parse the string as a literal integer, and int.Parse throws
    /// FormatException on any non-numeric text. ADAPTIVE evaluates the string as a formula with LV
    /// bound to Level, so RefreshFightAttr must have run first.
    /// </summary>
    int GetAttrValue(string value)
    {
        switch(m_monsterFightAttr.AttrType)
        {
            case (uint)NS_FIGHT_ATTR_TYPE.DEFINITE:
                return int.Parse(value);
            case (uint)NS_FIGHT_ATTR_TYPE.ADAPTIVE:
                return (int)AttributeCalcSys.AttrMath.CalcMonsterAttr1(value, "LV", Level);
            default:
                return int.Parse(value);
        }
    }

    /// <summary>
    /// This is the ulong version of GetAttrValue and is used for HP. It parses or evaluates the
    /// same way, through CalcMonsterAttr1.
    /// </summary>
    ulong GetLongAttrValue(string value)
    {
        switch(m_monsterFightAttr.AttrType)
        {
            case (uint)NS_FIGHT_ATTR_TYPE.DEFINITE:
                return ulong.Parse(value);
            case (uint)NS_FIGHT_ATTR_TYPE.ADAPTIVE:
                return (ulong)AttributeCalcSys.AttrMath.CalcMonsterAttr1(value, "LV", Level);
            default:
                return ulong.Parse(value);
        }
    }

    /// <summary>
    /// This matches GetAttrValue, except that ADAPTIVE formulas go through CalcMonsterAttr2. Every
    /// atk/def and rate value below uses it.
    /// </summary>
    int GetAttrValue2(string value)
    {
        switch(m_monsterFightAttr.AttrType)
        {
            case (uint)NS_FIGHT_ATTR_TYPE.DEFINITE:
                return int.Parse(value);
            case (uint)NS_FIGHT_ATTR_TYPE.ADAPTIVE:
                return (int)AttributeCalcSys.AttrMath.CalcMonsterAttr2(value, "LV", Level);
            default:
                return int.Parse(value);
        }
    }

    private void GenMonsterData(uint configID)
	{
        m_MonsterBaseAttr = Framework.GameKernel.GetDataCenter().GetResBinData().GetMonsterAttrByID((int)configID);
        // If the base row is missing, the method returns before writing any attribute, so values
        // set earlier stay in place.
        if (m_MonsterBaseAttr.Invalid())
        {
            return;
        }
        
        // Chests take fixed values: level 1 and 100 current and max HP. They read no fight row, so
        // belong and the combat stats are never written.
        if(m_MonsterBaseAttr.type == (uint)ENM_MONSTER_TYPE.TYPE_CHEST)
        {
            Level = 1;
            // isAct is filled from the row's speed. UIShenshou later divides it by 10000 to get a
            // float speed.
            SetIntValue(ActorAttr.isAct,(int)m_MonsterBaseAttr.speed);
            SetIntValue(ActorAttr.unitID,(int)configID);
            SetIntValue(ActorAttr.walkSpeed,(int)m_MonsterBaseAttr.walkSpeed);
            SetUlongValue(ActorAttr.maxHP,100);
            SetUlongValue(ActorAttr.hp,100);
            return;
        }

        // This has to run before any GetAttrValue call, because those calls read
        // m_monsterFightAttr.AttrType and Level.
        RefreshFightAttr(configID);
        if(m_monsterFightAttr.Invalid())
        {
            // If no fight row is found, the combat attributes are left unset.
            return;
        }

        // Level holds what RefreshFightAttr set: the lookup level for ADAPTIVE rows and the fight
        // row's own level otherwise. The ADAPTIVE formulas below are evaluated with it.

        SetIntValue(ActorAttr.isAct,(int)m_MonsterBaseAttr.speed);
        SetIntValue(ActorAttr.unitID,(int)configID);
        SetIntValue(ActorAttr.belong, (int)m_MonsterBaseAttr.belong);
        SetIntValue(ActorAttr.walkSpeed, (int)m_MonsterBaseAttr.walkSpeed);

        #region old  set attr
        // maxHP and hp get the same value, so the monster starts at full health.
        SetUlongValue(ActorAttr.maxHP,GetLongAttrValue(m_monsterFightAttr.Hp));
        SetUlongValue(ActorAttr.hp,GetLongAttrValue(m_monsterFightAttr.Hp));
        SetIntValue(ActorAttr.grade_out_atk , GetAttrValue2(m_monsterFightAttr.OutAttack));//外功攻击
        SetIntValue(ActorAttr.grade_out_def , GetAttrValue2(m_monsterFightAttr.OutDefence));//外功防御
        SetIntValue(ActorAttr.grade_inter_atk , GetAttrValue2(m_monsterFightAttr.InterAttack));//内功攻击
        SetIntValue(ActorAttr.grade_inter_def , GetAttrValue2(m_monsterFightAttr.InterDefence));//内功防御
        SetIntValue(ActorAttr.grade_fire_atk , GetAttrValue2(m_monsterFightAttr.FireAttack));//火属性攻击
        SetIntValue(ActorAttr.grade_fire_def , GetAttrValue2(m_monsterFightAttr.FireDefence));//火属性防御
        SetIntValue(ActorAttr.grade_water_atk , GetAttrValue2(m_monsterFightAttr.WaterAttack));//水属性攻击
        SetIntValue(ActorAttr.grade_water_def , GetAttrValue2(m_monsterFightAttr.WaterDefence));//水属性防御
        SetIntValue(ActorAttr.grade_earth_atk , GetAttrValue2(m_monsterFightAttr.EarthAttack));//土属性攻击
        SetIntValue(ActorAttr.grade_earth_def , GetAttrValue2(m_monsterFightAttr.EarthDefence));//土属性防御
        SetIntValue(ActorAttr.grade_wood_atk , GetAttrValue2(m_monsterFightAttr.WoodAttack));//木属性攻击
        SetIntValue(ActorAttr.grade_wood_def , GetAttrValue2(m_monsterFightAttr.WoodDefence));//木属性防御
        #endregion
        #region 2.0.5attr
        // The second attribute set gets the same element atk/def values as the first.
        var dst = m_AttrConfig;

        dst.SetIntValue(ActorAttrConf.outAttack, GetAttrValue2(m_monsterFightAttr.OutAttack));//外功攻击
        dst.SetIntValue(ActorAttrConf.outDefence, GetAttrValue2(m_monsterFightAttr.OutDefence));//外功防御
        dst.SetIntValue(ActorAttrConf.interAttack, GetAttrValue2(m_monsterFightAttr.InterAttack));//内功攻击
        dst.SetIntValue(ActorAttrConf.interDefence, GetAttrValue2(m_monsterFightAttr.InterDefence));//内功防御
        dst.SetIntValue(ActorAttrConf.fireAttack, GetAttrValue2(m_monsterFightAttr.FireAttack));//火属性攻击
        dst.SetIntValue(ActorAttrConf.fireDefence, GetAttrValue2(m_monsterFightAttr.FireDefence));//火属性防御
        dst.SetIntValue(ActorAttrConf.waterAttack, GetAttrValue2(m_monsterFightAttr.WaterAttack));//水属性攻击
        dst.SetIntValue(ActorAttrConf.waterDefence, GetAttrValue2(m_monsterFightAttr.WaterDefence));//水属性防御
        dst.SetIntValue(ActorAttrConf.earthAttack, GetAttrValue2(m_monsterFightAttr.EarthAttack));//土属性攻击
        dst.SetIntValue(ActorAttrConf.earthDefence, GetAttrValue2(m_monsterFightAttr.EarthDefence));//土属性防御
        dst.SetIntValue(ActorAttrConf.woodAttack, GetAttrValue2(m_monsterFightAttr.WoodAttack));//木属性攻击
        dst.SetIntValue(ActorAttrConf.woodDefence, GetAttrValue2(m_monsterFightAttr.WoodDefence));//木属性防御

        // Crit, anti-crit, hit, dodge and block resist are written only to m_AttrConfig.
        dst.SetIntValue(ActorAttrConf.critRate, GetAttrValue2(m_monsterFightAttr.CritRate));//暴击;    
        dst.SetIntValue(ActorAttrConf.antiCritRate, GetAttrValue2(m_monsterFightAttr.AntiCritRate));//抗暴	;	
        dst.SetIntValue(ActorAttrConf.hitRate, GetAttrValue2(m_monsterFightAttr.HitRate));//命中;   
        dst.SetIntValue(ActorAttrConf.dodgeRate, GetAttrValue2(m_monsterFightAttr.Dodge));//闪避;  
        dst.SetIntValue(ActorAttrConf.blockResist, GetAttrValue2(m_monsterFightAttr.AntiBlock));//格挡抵抗;
        #endregion

    }
    /// <summary>
    /// The order is skilllist first, then special skills, HP-event skills, one-time skills and
    /// combo skills, with any id already present skipped. For example, skilllist [1,2] and special
    /// [2,3] give [1,2,3]. The result is null when the base row is missing.
    /// </summary>
    public UInt32[] GetSkillGroup()
    {
        if (m_MonsterBaseAttr.Invalid() == false)
        {//被动技能
            List<uint> skillGroup = new List<uint>((List<uint>)m_MonsterBaseAttr.skilllist);
            for (int j = 0; j < m_MonsterBaseAttr.specialSkills.Count; ++j)
            {
                uint skillID = m_MonsterBaseAttr.specialSkills[j];
                if (skillGroup.Contains(skillID) == false)
                {
                    skillGroup.Add(skillID);
                }
            }
            for (int j = 0; j < m_MonsterBaseAttr.HPEvenType.Count; ++j)
            {
                // Only HP events of type SKILL add an id, and that id is taken from HPEvenParam1
                // at the same index. HPEvenParam1 must therefore be at least as long as
                // HPEvenType.
                if (m_MonsterBaseAttr.HPEvenType[j] == (uint)NS_HP_EVEN_TYPE.SKILL)
                {
                    if (skillGroup.Contains((uint)m_MonsterBaseAttr.HPEvenParam1[j]) == false)
                    {
                        skillGroup.Add((uint)m_MonsterBaseAttr.HPEvenParam1[j]);
                    }
                }
            }
            for (int j = 0; j < m_MonsterBaseAttr.oneTimeSkillList.Count; ++j)
            {
                uint skillID = m_MonsterBaseAttr.oneTimeSkillList[j];
                if (skillGroup.Contains(skillID) == false)
                {
                    skillGroup.Add(skillID);
                }
            }
            // 组合技能面板
            for (int j = 0; j < m_MonsterBaseAttr.comboSkills.Count; ++j)
            {
                uint skillID = m_MonsterBaseAttr.comboSkills[j];
                if (skillGroup.Contains(skillID) == false)
                {
                    skillGroup.Add(skillID);
                }
            }
            return skillGroup.ToArray();
        }
        return null;
    }

    public override Vector3 GetHurtOffset()
    {
        Vector3 offset = Vector3.zero;
        if (!m_MonsterBaseAttr.Invalid())
        {
            // deviation is stored in hundredths and becomes a vertical offset only, so 250 gives y
            // = 2.5.
            offset.y = m_MonsterBaseAttr.deviation * 0.01f;
        }
        return offset;
    }
}
}
