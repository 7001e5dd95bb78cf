/*
 * Runs a server-driven level on the client. Enter reads the level config, switches off the
 * single-player LevelSys and subscribes handlers on the game channel. Exit unsubscribes them and
 * tears down the level's actors. Each handler deserializes a broadcast into a reused message
 * object and applies the server's result to actors found through LevelActorMgr: damage and heals,
 * buffs, path moves, stops, NPC and AI-player casts, and cooldown clears. Skill-cast notifies are
 * either played at once or queued. Update then drains the queue a few per frame, nearest visible
 * casters first, and recycles notify objects through a pool. Creation helpers build other players,
 * monsters, bullet monsters and beasts and give them components suited to server control.
 */
using Framework;
using cs;
using dataconfig;
using LuaInterface;
using Network;
using NS_Actor;
using NS_Battle;
using NS_Beast;
using NS_DataCenter;
using NS_Level;
using NS_Monster;
using NS_Player;
using NS_SkillSys;
using System;
using System.Collections.Generic;
using System.IO;
using UnityEngine;

/// <summary>
/// Level system for multiplayer levels. It must be entered with Enter before its handlers are live,
/// and left with Exit. It also has to be ticked through Update, or queued skill casts are never
/// played.
/// </summary>
public class LevelSysMulti : ILevelSysMulti, Framework.IUpdateable
{
    /// <summary>
    /// Level id passed to Enter. Zero is accepted but logged as invalid in non-release builds.
    /// </summary>
    private uint m_uiLevelID;
    /// <summary>
    /// Fetched from LevelObjectMgr in Enter and set to null in Exit, so GetLevelBatchDataCenter
    /// returns null outside a level.
    /// </summary>
    private LevelBatchDataCenter m_LevelBatchDataCenter;
    private bool m_isActive;

    /// <summary>
    /// Game channel captured in Enter and cleared in Exit. While it is null, RegisterEvents and
    /// UnRegisterEvents do nothing.
    /// </summary>
    private IDataChnl dataChannel;

    /// <summary>
    /// Skill casts played since the end of the last PlayDoSkillByFrame. Immediate plays in
    /// OnReceiveSkill also add to it, so they use up that frame's queue budget. PlayDoSkillByFrame
    /// resets it to zero.
    /// </summary>
    private int curPlaySkillCount = 0;
    /// <summary>
    /// Frames counted since the last forced drain and trim of the queue. It is compared with
    /// deleteDoSkillNtfFrameLimit and reset to zero once it reaches it.
    /// </summary>
    private int curDeleteDoSkillNtfCount = 0;

    public void SetActive(bool value)
    {
        m_isActive = value;
    }

	public bool IsActive()
	{
		return m_isActive;
	}

    /// <summary>
    /// Only values above 1 count as PK, so 0 and 1 both read as non-PK. The config is not checked
    /// for Invalid here, so before Enter this reads the dummy config.
    /// </summary>
    public bool IsPkScene()
    {      
        return m_levelConfig.PkField > 1U;
    }

    /// <summary>
    /// Returns -1 while the config is the invalid dummy, for example before Enter or after Exit.
    /// </summary>
    public int GetMapType()
    {
        if (!m_levelConfig.Invalid())
        {
            return m_levelConfig.MapType;
        }
        return -1;
    }
    /// <summary>
    /// True only for a valid config whose levelMajorization is exactly 1.
    /// </summary>
    public bool GetlevelMajorization()
    {
        if (!m_levelConfig.Invalid() && m_levelConfig.levelMajorization == 1U)
        {
            return true;
        }
        return false;
    }

    /// <summary>
    /// Pops the last pooled notify, or allocates one when the pool is empty. The caller must Clear
    /// it before reuse, because pooled objects still hold their previous contents.
    /// </summary>
    private cs.CSDoSkillNotify GetDoSkillNtf()
    {
        if (doSkillNtfPool.Count > 0)
        {
            cs.CSDoSkillNotify notify = doSkillNtfPool[doSkillNtfPool.Count - 1];
            doSkillNtfPool.Remove(notify);
            return notify;
        }
        return new cs.CSDoSkillNotify();
    }

    /// <summary>
    /// Starts as the dummy config and goes back to it in Exit, so the config queries are never
    /// handed a null config.
    /// </summary>
    private dataconfig.LevelConfig m_levelConfig = dataconfig.LevelConfig.DummyObj;
    /// <summary>
    /// Tracks the level's monsters for the die and clear helpers at the end of the class. Enter
    /// re-initializes it and Exit uninitializes it.
    /// </summary>
    LevelMonsterContainer m_LevelMonsterDieProcess = new LevelMonsterContainer();

    /// <summary>
    /// One cached message per notify type. Each handler clears and refills its own instance on
    /// every call, so a handler must finish using the data before the next notify of the same type
    /// arrives.
    /// </summary>
    private cs.CSActorMoveNotify actorMoveNtf = new cs.CSActorMoveNotify();
    private cs.CSActorMovePathNotify actorMovePathNtf = new cs.CSActorMovePathNotify();
    private cs.CSSkillHeroPosNotify actorPosNtf = new cs.CSSkillHeroPosNotify();
    private cs.CSSkillContralNpcNotify controlNpcNotify = new cs.CSSkillContralNpcNotify();
    private cs.CSAiPlayerDoSkillNotify aiPlayerDoSkillNotify = new cs.CSAiPlayerDoSkillNotify();
    /// <summary>
    /// Holds the notify taken from the pool by the most recent OnReceiveSkill. The object can go
    /// back into the pool while this field still points to it.
    /// </summary>
    private cs.CSDoSkillNotify doSkillNtf = new cs.CSDoSkillNotify();
    /// <summary>
    /// Queue of skill notifies waiting to be played by PlayDoSkillByFrame. Entries are owned by the
    /// queue until played or returned to doSkillNtfPool.
    /// </summary>
    private List<cs.CSDoSkillNotify> curDoSkillList = new List<CSDoSkillNotify>(20);
    private cs.CSSkillEffectNotify skillEffectNtf = new cs.CSSkillEffectNotify();
    private cs.CSSkillEffectAttrNotify skillEffectAttrNtf = new cs.CSSkillEffectAttrNotify();
    private cs.CSBufferEffectNotify m_bufferEffectNtf = new cs.CSBufferEffectNotify();
    private cs.CSStopMoveNotify stopMoveNtf = new cs.CSStopMoveNotify();
    private cs.CSSkillAllBuffInfoNotify skillBuffNtf = new cs.CSSkillAllBuffInfoNotify();
    private cs.CSDotaEffectNotify dotaEffectNtf = new cs.CSDotaEffectNotify();
    private cs.CSkillClearCDNotify SkillClearCDNtf = new cs.CSkillClearCDNotify();
    /// <summary>
    /// Ids passed to Lua with the fight UI message. The same list instance is cleared and refilled
    /// by each hit or buffer notify.
    /// </summary>
    private List<LuaInteger64> monsterList = new List<LuaInteger64>(15);
    /// <summary>
    /// Ids of targets hit by hero-side casters, passed to Lua with MSG_SKILL_DAMAGED. It is cleared
    /// at the start of every OnReceiveHitSkill.
    /// </summary>
    private List<LuaInteger64> heroCasterIdList = new List<LuaInteger64>(10);
    /// <summary>
    /// Recycled CSDoSkillNotify objects. DoSkill, ClearDoSkillList and the queue trim put objects
    /// in, and GetDoSkillNtf takes them out.
    /// </summary>
    private List<cs.CSDoSkillNotify> doSkillNtfPool = new List<CSDoSkillNotify>(10);

    /// <summary>
    /// Queue budget per frame. The check is "count &lt;= limit", so with no immediate plays a frame
    /// plays up to 3 queued casts: counts 0, 1 and 2 pass, and 3 stops.
    /// </summary>
    private int playSkillLimit = 2;

    /// <summary>
    /// Every this many frames the queue is force-drained by two more entries and trimmed to ten.
    /// </summary>
    private int deleteDoSkillNtfFrameLimit = 20;

    /// <summary>
    /// When false, OnReceiveSkill plays every cast at once and nothing is queued.
    /// </summary>
    public bool isOpenLimit = true;

    /// <summary>
    /// Read by both RegisterEvents and UnRegisterEvents. Keep it the same between Enter and Exit,
    /// or the path handler is not added and removed as a pair.
    /// </summary>
    public bool shouldAddMovePathHandler = true;

    /// <summary>
    /// Handles attribute-change results for non-hero-side casters. Hp entries (key 37) are applied
    /// as signed deltas, and other keys are written straight into the target's actor data. Casts by
    /// the hero, by beasts that belong to the hero, or by monsters that are the hero or belong to
    /// the hero are ignored. Targets that are the hero or unknown are skipped.
    /// </summary>
    void OnReceiveHitSkillNumber(uint cmdID, CMsgResult result, MemoryStream RecvMsg, MemoryStream SendMsg)
    {
        if (result == CMsgResult.NoError)
        {
            skillEffectAttrNtf.Clear();
            CSSkillEffectAttrNotify.Deserialize(RecvMsg, skillEffectAttrNtf);
            IActor caster = LevelActorMgr.Instance.GetActor(skillEffectAttrNtf.CasterID);

            // A missing caster counts as not hero-side, so its results are still applied.
            bool isHero = caster != null && caster.IsHero;
            bool isBelongHero = false;
            ulong heroId = GetHero().GetID();
            if (caster != null && !isHero)
            {
                if (caster.IsBeast)
                {
                    Beast beast = caster as Beast;
                    isBelongHero = LevelActorMgr.Instance.IsBelongHero(beast);
                }
                else if (caster.IsMonster)
                {
                    IMonster monster = caster as IMonster;
                    if(monster!=null && LevelActorMgr.Instance.IsHeroOrBelongHero(monster))
                    {
                        isHero = true;
                    }
                }
            }
            if (isHero || isBelongHero)
            {
                return;
            }
            for (int j = 0; j < skillEffectAttrNtf.HurtLst.Count; j++)
            {
                CSHurtValueInfo info = skillEffectAttrNtf.HurtLst[j];
                ulong hurtActorID = info.ActorID;
                IActor hurtActor = LevelActorMgr.Instance.GetActor(hurtActorID);
                // The hero's own data is never changed by this handler.
                if (hurtActorID != heroId && hurtActor != null)
                {
                    ActorData actorData = hurtActor.GetActorData();

                    for (int i = 0; i < info.HurtValue.Count; i++)
                    {
                        int name = info.HurtValue[i].key;
                        uint value = (uint)info.HurtValue[i].value;
                        // Key 37 changes Hp. Every other key goes to SetIntValue further down.
                        if (info.HurtValue[i].key == 37)
                        {
                            // Dead or pooled actors get no Hp change and are not added to any hurt
                            // list.
                            if (!hurtActor.IsDied() && !hurtActor.IsInActorPool)
                            {
                                // An actor already at zero Hp is not changed, but it is still
                                // added to its hurt list below.
                                if (actorData.Hp != 0)
                                {
                                    // The value arrives as an unsigned copy of a signed number and
                                    // is cast back to int. For example, -80 is stored as
                                    // 4294967216, and (int) makes it -80 again, so the hurt branch
                                    // runs. Statistics get the magnitude, 80.
                                    if ((int)value > 0)//heal
                                    {
                                        actorData.Hp += value;
                                        HurtStatisticsMgr.Instance.Statictis(hurtActor, caster, 2, 3, value);
                                    }
                                    else//hurt
                                    {
                                        actorData.Hp += (int)value;
                                        HurtStatisticsMgr.Instance.Statictis(hurtActor, caster, 1, 1, (uint)(-(int)value));
                                    }
                                    // Keeps Hp within 1..MaxHp. For example, Hp 50 with a delta of
                                    // -80 gives -30, which is raised to 1. This path alone does
                                    // not bring an actor to zero.
                                    if (actorData.Hp <= 0)
                                    {
                                        actorData.Hp = 1;
                                    }
                                    else if (actorData.Hp > actorData.MaxHp)
                                    {
                                        actorData.Hp = actorData.MaxHp;
                                    }
                                }

                                // Records the actor in the LevelActorMgr list for its kind:
                                // monster, beast, or any other actor.
                                if (hurtActor.IsMonster)
                                {
                                    LevelActorMgr.Instance.AddHurtMonster2Lst(hurtActor);
                                }
                                else if (hurtActor.IsBeast)
                                {
                                    LevelActorMgr.Instance.AddHurtBeast2Lst(hurtActor);
                                }
                                else
                                {
                                    LevelActorMgr.Instance.AddHurtActor2Lst(hurtActor);
                                }
                            }
                        }
                        else
                        {
                            // Non-Hp keys are stored as given. Key 42 also passes its value to the
                            // actor's BatiCtrl when one exists.
                            actorData.SetIntValue((uint)name, (int)value);
                            if (hurtActor.BatiCtrl != null && name == 42)
                            {
                                hurtActor.BatiCtrl.Cast(value);
                            }
                        }
                    }
                    // Whatever the loop did to Hp, the actor ends with the CurHp value sent in the
                    // entry.
                    actorData.Hp = (long)info.CurHp;
                }
            }
        }
    }

    #region  成员方法

    /// <summary>
    /// Starts the multiplayer level. The order matters: the channel must be captured before
    /// RegisterEvents, which does nothing without it, and the config must be loaded before
    /// IsPkScene and IsOutDoorScene are asked.
    /// </summary>
    public void Enter(uint unLevelID)
    {
        SummonMonsterMgr.Instance.ResetData();

        m_isActive = true;

        // Switches off the single-player level system while this one runs. Only this one's
        // handlers should act on the level.
        LevelSys levelSys = GameKernel.Get<ILevelSys>() as LevelSys;
        levelSys.SetActive(false);

        m_uiLevelID = unLevelID;
        this.dataChannel = NetEngine.Instance.GetGameChnl();

        // A zero id is only logged, and only in non-release builds. Entering carries on with
        // whatever config the lookup returns for 0.
        if (m_uiLevelID == 0u)
        {
            if (!BuildManifestUtility.GetBuildManifest().IsReleaseVer)
                LuaInterface.Debugger.Log("invalid level_id");
        }
        IResBinData resBinData = GameKernel.GetDataCenter().GetResBinData();

        m_levelConfig = resBinData.GetLevelInfoByID(m_uiLevelID);

        // A PkType of 1 marks the map as peaceful. Any other value clears the flag.
        SceneMgr.Instance.IsPeaceMap = m_levelConfig.PkType == 1;

        m_LevelBatchDataCenter = LevelObjectMgr.Instance.GetLevelBatchDataCenter();

        // Uninitialize before Initialize, so entering again without an Exit still starts from
        // empty monster tracking.
        m_LevelMonsterDieProcess.Uninitialize();
        m_LevelMonsterDieProcess.Initialize();
        LevelObjectMgr.Instance.PreladMonsterFinish(true);

        IPlayer Hero = GameKernel.GetDataCenter().GetHero();

        // A PK level (PkField above 1) gives the hero the PVP collision component.
        // CreateOtherPlayer makes the matching choice for other players.
        if (IsPkScene())
        {
            Hero.AddComponent(BaseComponentFactory.New_HeroPvpCollisionMgrComp());
        }

        // The change-body buff is removed in every level except the level type 16 that
        // IsOutDoorScene tests for.
        if (!IsOutDoorScene())
        {
            Hero.RemoveChangeBodyBuff();
        }

        RegisterEvents();
    }

    /// <summary>
    /// True only for a valid config whose levelType is 16.
    /// </summary>
    public bool IsOutDoorScene()
    {
        if (!m_levelConfig.Invalid())
        {
            if (m_levelConfig.levelType == 16)
            {
                return true;
            }
        }
        return false;
    }


    public uint GetCurLevelID()
    {
        return m_uiLevelID;
    }

    /// <summary>
    /// Builds a remote player from a Lua 64-bit guid and registers it in LevelActorMgr under that
    /// guid. Its collision with the hero is switched on in PK levels and its collision-switch
    /// component is removed otherwise. The GameObject is renamed to the guid so it can be matched
    /// in the scene.
    /// </summary>
    public NS_Player.IPlayer CreateOtherPlayer(LuaInterface.LuaInteger64 guidHelper, int roleId, Vector3 pos, bool bCreateModel = true)
    {
        ulong guid = guidHelper.ToUInt64();
        NS_Player.PlayerData newPlayerData = NS_Player.PlayerData.Get();

        IActor player = GameKernel.GetActorFactory().CreateActorByType(ActorFactory.ActorType.TYPE_PLAYER, guid, roleId, newPlayerData, null, bCreateModel);

        BaseComponentFactory.AddComp2Actor(player, BaseComponentFactory.ActorType4Comp.FIGHT_PLAYER);
        player.SetPosition(pos);

        // The id is set again after creation and positioning, so the actor reports the guid that
        // AddPlayer2Lst reads next.
        player.SetID(guid);

        if (IsPkScene())
        {
            player.AddComponent(BaseComponentFactory.New_PlayerCollisionWithHeroComp());
        }
        else
        {
            player.RemoveComponent(ComponentType.COMP_PLAYER_COLLISION_SWITCH);
        }

        AddPlayer2Lst(player);

        player.gameObject.name = guid.ToString();

        return player as IPlayer;
    }

    /// <summary>
    /// Registers the actor under its current id. A null actor is ignored.
    /// </summary>
    public void AddPlayer2Lst(NS_Actor.IActor actor)
    {
        if(actor != null)
        {
            ulong guid = actor.GetID();
            LevelActorMgr.Instance.AddActor(actor, guid);
        }
    }

    /// <summary>
    /// Removes the actor whose guid Lua passed in from LevelActorMgr.
    /// </summary>
    public bool RemoveOtherPlayer(LuaInterface.LuaInteger64 guidHelper, bool clearData = true)
    {
        bool ret = false;
        ulong guid = guidHelper.ToUInt64();

        LevelActorMgr.Instance.RemoveActor(guid);

        return ret;
    }

    /// <summary>
    /// Creates a monster that the server controls. Bullet-type configs (type 9) go to
    /// CreateBulletMonster. Other monsters get a move component chosen by type and find-way mode,
    /// plus the skill-decision move component, and their AI is stopped. Returns null when the
    /// object cannot be created.
    /// </summary>
    public NS_Monster.IMonster CreateMonster(LuaInterface.LuaInteger64 guidHelper, int configID, LuaInterface.LuaInteger64 doSkillUserID, Vector3 pos, Vector3 rotate, Vector3 scale)
    {
        Vector3 newScale = Vector3.one; 
        // The given scale is used only when all three components are positive. For example, (1, 0,
        // 1) falls back to Vector3.one.
        if (scale.x > 0 && scale.y > 0 && scale.z > 0)
        {
            newScale = scale;
        }
        MonsterProperty Config = GameKernel.GetDataCenter().GetResBinData().GetMonsterAttrByID(configID);
        if (Config.type == 9u)
        {
            return CreateBulletMonster(guidHelper, configID, doSkillUserID, pos, rotate);
        }

        NS_Monster.IMonster monster = LevelObjectMgr.Instance.CreateMontserObject(configID, pos, rotate, newScale, true, guidHelper.ToUInt64(), true);
        if (monster == null)
        {
            if(!BuildManifestUtility.GetBuildManifest().IsReleaseVer)
                Debugger.Log("multi sys create monster configID error:" + configID);
            return null;
        }
        // The listed types get no nav-move component and have their path-move component removed,
        // so they do not follow path notifies.
        if (Config.type != 5u
            && Config.type != 6u
            && Config.type != 12u
            && Config.type != 14u
            && Config.type != 21u
            && Config.type != 17u
            && Config.type != 18u
            && Config.type != 22u)
        {
            // FindWayType 1 selects the forward-moving nav component. Any other value selects the
            // plain one.
            if (Config.FindWayType != 1u)
            {
                monster.AddComponent(BaseComponentFactory.New_MonsterNavMoveComp());
            }
            else
            {
                monster.AddComponent(BaseComponentFactory.New_MonsterNavForwardMoveComp());
            }

        }
        else
        {
            monster.RemoveComponent(ComponentType.COMP_MONSTER_PATH_MOVE);
        }

        monster.AddComponent(BaseComponentFactory.New_SkillDecisionMoveComp());
        // Client AI is stopped for every monster created here, so server notifies drive it
        // instead.
        GameKernel.GetAISystem().StopAI(monster);
        return monster;
    }

    /// <summary>
    /// Creates a beast for an owner and makes sure it carries the skill-decision, transform-sync
    /// and navmesh move components. Each component is added only when absent, so a beast object
    /// that already has one keeps it.
    /// </summary>
    public NS_Beast.IBeast CreateBeast(LuaInterface.LuaInteger64 guidHelper, int configId, NS_Actor.IActor ownerActor, Vector3 pos, Vector3 rotate, bool isBorn, bool isSvrControl, LuaInterface.LuaFunction callback = null)
    {
        NS_Beast.IBeast beast = LevelObjectMgr.Instance.CreateBeastObject(configId, pos, rotate, Vector3.one, guidHelper.ToUInt64(), isBorn, isSvrControl, ownerActor, callback, true);

        if (beast.GetComponent(ComponentType.COMP_SKILL_DECISION_MOVE_CTRL) == null)
        {
            beast.AddComponent(BaseComponentFactory.New_SkillDecisionMoveComp());
        }

        if (beast.GetComponent(ComponentType.COMP_PLAYER_TRANS_SYNC) == null)
        {
            beast.AddComponent(BaseComponentFactory.New_PlayerTransSyncComp());
        }
        if (beast.GetComponent(ComponentType.COMP_MOVE_BY_MAVMESH) == null)
        {
            beast.AddComponent(BaseComponentFactory.New_MoveByNavmeshComp());
        }

        return beast;
    }

    /// <summary>
    /// Same as CreateBeast, except that the last creation argument comes from isShowModel instead
    /// of being fixed at true.
    /// </summary>
    public NS_Beast.IBeast NewCreateBeast(LuaInterface.LuaInteger64 guidHelper, int configId, NS_Actor.IActor ownerActor, Vector3 pos, Vector3 rotate, bool isBorn, bool isSvrControl, LuaInterface.LuaFunction callback = null,bool isShowModel = true)
    {
        NS_Beast.IBeast beast = LevelObjectMgr.Instance.CreateBeastObject(configId, pos, rotate, Vector3.one, guidHelper.ToUInt64(), isBorn, isSvrControl, ownerActor, callback, isShowModel);

        if (beast.GetComponent(ComponentType.COMP_SKILL_DECISION_MOVE_CTRL) == null)
        {
            beast.AddComponent(BaseComponentFactory.New_SkillDecisionMoveComp());
        }

        if (beast.GetComponent(ComponentType.COMP_PLAYER_TRANS_SYNC) == null)
        {
            beast.AddComponent(BaseComponentFactory.New_PlayerTransSyncComp());
        }
        if (beast.GetComponent(ComponentType.COMP_MOVE_BY_MAVMESH) == null)
        {
            beast.AddComponent(BaseComponentFactory.New_MoveByNavmeshComp());
        }

        return beast;
    }
    /// <summary>
    /// Creates a bullet-type monster at unit scale. Its speed message carries 1 when the casting
    /// user is the local hero and 0 otherwise. START_FLY is sent last, after the skill-decision
    /// component has been added.
    /// </summary>
    private NS_Monster.IMonster CreateBulletMonster(LuaInterface.LuaInteger64 guidHelper, int configID, LuaInterface.LuaInteger64 doSkillUserID, Vector3 pos, Vector3 rotate)
    {
        NS_Monster.IMonster monster = LevelObjectMgr.Instance.CreateMontserObject(configID, pos, rotate, Vector3.one, false, guidHelper.ToUInt64(), true);
        if (monster == null)
        {
            if(!BuildManifestUtility.GetBuildManifest().IsReleaseVer)
                Debugger.Log("multi sys create monster configID error:" + configID);
            return null;
        }
        if (doSkillUserID.ToUInt64() == GetHero().GetID())
        {
            monster.SendMessage((uint)ActorData.MONSTERMESSAGE.BULLET_SPEED, StateVar.CreateStateVar(1ul), null);
        }
        else
        {
            monster.SendMessage((uint)ActorData.MONSTERMESSAGE.BULLET_SPEED, StateVar.CreateStateVar(0ul), null);
        }
        monster.AddComponent(BaseComponentFactory.New_SkillDecisionMoveComp());
        monster.SendMessage((uint)ActorData.MONSTERMESSAGE.START_FLY, StateVar.CreateStateVar(1ul), null);
        return monster;
    }

    /// <summary>
    /// Registers a monster under its own id. Null is ignored.
    /// </summary>
    public void AddMonster2LevelActorMgr(NS_Actor.IActor actor)
    {
        if (actor != null)
        {
            LevelActorMgr.Instance.AddActor(actor, actor.GetID());
        }
    }

    /// <summary>
    /// Unregisters the actor and also tells the monster tracker it has left view.
    /// </summary>
    public void RemoveMonsterFromLevelActorMgr(NS_Actor.IActor acotr)
    {
        if (acotr != null)
        {
            LevelActorMgr.Instance.RemoveActor(acotr.GetID());
            m_LevelMonsterDieProcess.MonsterExitView(acotr as IMonster);
        }
    }

    /// <summary>
    /// Subscribes every broadcast handler of this class on the captured channel. The path-move
    /// handler is subscribed only while shouldAddMovePathHandler is true.
    /// </summary>
    public void RegisterEvents()
    {
        if (dataChannel != null)
        {
            dataChannel.AddBroadcastEventHander(2142u, OnReceiveSkill);
            dataChannel.AddBroadcastEventHander(2145u, OnReceiveHitSkill);
            dataChannel.AddBroadcastEventHander(3644u, OnBufferEffectNotify);
            if (shouldAddMovePathHandler)
            {
                dataChannel.AddBroadcastEventHander(2214u, OnActorMovePathNotify);
            }
            dataChannel.AddBroadcastEventHander(2250u, OnRefreshActorPosNotify);
            dataChannel.AddBroadcastEventHander(2252u, OnContralNpcNotify);
            dataChannel.AddBroadcastEventHander(2595u, OnContralAIPlayerNotify);
            dataChannel.AddBroadcastEventHander(1042u, OnStopMoveNotify);
            dataChannel.AddBroadcastEventHander(2285u, OnDotaEffectNotify);
            dataChannel.AddBroadcastEventHander(2255u, OnSkillAllBuffInfoNotify);
            dataChannel.AddBroadcastEventHander(3373u, OnSkillClearCDNotify);
            dataChannel.AddBroadcastEventHander(4927u, OnReceiveHitSkillNumber);
        }
    }

    /// <summary>
    /// Mirrors RegisterEvents. The path handler is removed only if shouldAddMovePathHandler still
    /// reads true.
    /// </summary>
    public void UnRegisterEvents()
    {
        if (dataChannel != null)
        {
            if (shouldAddMovePathHandler)
            {
                dataChannel.RemoveBroadcastEventHander(2214u, OnActorMovePathNotify);
            }
            dataChannel.RemoveBroadcastEventHander(2142u, OnReceiveSkill);
            dataChannel.RemoveBroadcastEventHander(2145u, OnReceiveHitSkill);
            dataChannel.RemoveBroadcastEventHander(3644u, OnBufferEffectNotify);
            dataChannel.RemoveBroadcastEventHander(2250u, OnRefreshActorPosNotify);
            dataChannel.RemoveBroadcastEventHander(2252u, OnContralNpcNotify);
            dataChannel.RemoveBroadcastEventHander(2595u, OnContralAIPlayerNotify);
            dataChannel.RemoveBroadcastEventHander(1042u, OnStopMoveNotify);
            dataChannel.RemoveBroadcastEventHander(2285u, OnDotaEffectNotify);
            dataChannel.RemoveBroadcastEventHander(2255u, OnSkillAllBuffInfoNotify);
            dataChannel.RemoveBroadcastEventHander(3373u, OnSkillClearCDNotify);
            dataChannel.RemoveBroadcastEventHander(4927u, OnReceiveHitSkillNumber);
        }
    }

    /// <summary>
    /// Leaves the level. Handlers are removed first so that no notify can reach actors while they
    /// are destroyed. Queued casts are then returned to the pool. Actors are destroyed, a dead hero
    /// is revived, and the hero is registered with LevelActorMgr again, so the hero stays known
    /// after the level's actors are gone.
    /// </summary>
    public void Exit()
    {
        UnRegisterEvents();
        ClearDoSkillList();
        m_isActive = false;
        m_LevelBatchDataCenter = null;
        m_LevelMonsterDieProcess.Uninitialize();

        IPlayer Hero = GameKernel.GetDataCenter().GetHero();
        Hero.RemoveComponent(ComponentType.COMP_HERO_COLLISION_PLAYER);
        LevelObjectMgr.Instance.Uninitialize();
        LevelActorMgr.Instance.DestroyAllActors();
        if (Hero.IsDied())
        {
            Hero.Realive();
        }
        LevelActorMgr.Instance.AddActor(Hero, Hero.GetID());
        dataChannel = null;
        // Resetting to the dummy makes config queries after Exit return their invalid-config
        // answers.
        m_levelConfig = LevelConfig.DummyObj;
    }

    private IPlayer GetHero()
    {
        return GameKernel.GetDataCenter().GetHero();
    }

    #endregion

    public LevelBatchDataCenter GetLevelBatchDataCenter()
    {
        return m_LevelBatchDataCenter;
    }

    /// <summary>
    /// Per-frame tick. It advances monster preloading, then plays the frame's share of queued skill
    /// casts.
    /// </summary>
    public void Update()
    {
        PreloadManager.Instance.UpdateMonsterLoading();
        PlayDoSkillByFrame();
    }

    /// <summary>
    /// Puts the actor at the notified position and direction through its transform-sync component.
    /// Actors without that component are skipped.
    /// </summary>
    void OnActorMoveNotify(uint cmdID, CMsgResult result, MemoryStream RecvMsg, MemoryStream SendMsg)
    {
        if (result == CMsgResult.NoError)
        {
            actorMoveNtf.Clear();
            CSActorMoveNotify.Deserialize(RecvMsg, actorMoveNtf);
            ulong actorID = actorMoveNtf.ActorID.ULong();
            IActor actor = LevelActorMgr.Instance.GetActor(actorID);
            if (actor != null && actor.playerTransSyncComp != null)
            {
                actor.playerTransSyncComp.SetPlayerPos(actorMoveNtf.Pos.TripleToVector3(), actorMoveNtf.Direct.TripleToVector3());
            }
        }
        else
        {
            if (!BuildManifestUtility.GetBuildManifest().IsReleaseVer)
                Debugger.LogError("[LevelSysMulti:OnActorMoveNotify], result = " + result);
        }
    }

    /// <summary>
    /// Handles a skill-cast broadcast. Each notify comes from the pool and is either played at once
    /// or queued for PlayDoSkillByFrame.
    /// </summary>
    void OnReceiveSkill(uint cmdID, CMsgResult result, MemoryStream RecvMsg, MemoryStream SendMsg)
    {
        if (result == CMsgResult.NoError)
        {
            doSkillNtf = GetDoSkillNtf();
            doSkillNtf.Clear();
            CSDoSkillNotify.Deserialize(RecvMsg, doSkillNtf);
            if (doSkillNtf != null)
            {
                IActor skillOwner = LevelActorMgr.Instance.GetActor(doSkillNtf.CasterID);
                bool isCurMonsterOverView = false;
                // Casts by boss monsters are always played at once.
                if (skillOwner != null && skillOwner.IsMonster && (skillOwner as Monster).IsBoss())
                {
                    isCurMonsterOverView = true;
                }
                // Plays at once when the limit is off, when the cast targets the hero, when the
                // caster's skill is a displacement skill, or when the caster is a boss. The &&
                // operators bind first, so the displacement test and the boss test are separate
                // alternatives.
                if (!isOpenLimit || doSkillNtf.ActorID == GetHero().GetID() || (skillOwner != null && skillOwner.skillCtrl.GetSkillInCtrlByID(doSkillNtf.SkillID) != null && skillOwner.skillCtrl.GetSkillInCtrlByID(doSkillNtf.SkillID).IsDisplacementSkill() || isCurMonsterOverView))
                {
                    curPlaySkillCount++;
                    DoSkill(doSkillNtf);
                }
                else
                {
                    // Other casts wait in the queue. Played at once, they still count against this
                    // frame's queue budget.
                    curDoSkillList.Add(doSkillNtf);
                }
            }
        }
        else
        {
            if (!BuildManifestUtility.GetBuildManifest().IsReleaseVer)
                Debugger.LogError("[LevelSysMulti:OnReceiveSkill], result = " + result);
        }
    }

    /// <summary>
    /// Plays queued casts in priority order within the per-frame budget. Every
    /// deleteDoSkillNtfFrameLimit frames it also force-plays two more casts without the receive
    /// step and trims the queue to ten, returning the extras to the pool.
    /// </summary>
    void PlayDoSkillByFrame()
    {
        // Drops null entries before sorting, because the comparator dereferences both arguments.
        curDoSkillList.RemoveAll((x) => { return x == null; });
        // Sorts ascending so that the most urgent casts end up at the back: missing casters first,
        // then hidden models, then farther casters. Example: A is hidden at 4, B is visible at 100
        // and C is visible at 9, giving [A, B, C]. The loop below runs from the end, so C plays
        // first. Entries with the same caster compare as 0, and List.Sort is not stable, so their
        // relative order can change.
        curDoSkillList.Sort((x, y) =>
        {
            if (x.Equals(y))
            {
                return 0;
            }
            else
            {
                if (x.CasterID == y.CasterID)
                {
                    return 0;
                }
                else
                {
                    IActor actor0 = LevelActorMgr.Instance.GetActor(x.CasterID);
                    IActor actor1 = LevelActorMgr.Instance.GetActor(y.CasterID);
                    if (actor0 == null && actor1 !=null)
                    {
                        return -1;
                    }
                    else if(actor0 != null && actor1 ==null)
                    {
                        return 1;
                    }
                    else if(actor1 ==null && actor0 == null)
                    {
                        return 0;
                    }

                    // Hidden models sort before visible ones. actor1hide.CompareTo(actor0hide)
                    // gives -1 when actor0 is hidden and actor1 is not.
                    int actor0hide = actor0.IsModelHide()?1:0;
                    int actor1hide = actor1.IsModelHide()?1:0;
                    if (actor0hide != actor1hide)
                    {
                        return actor1hide.CompareTo(actor0hide);
                    }

                    // Distances within float.Epsilon count as equal. Otherwise the farther caster
                    // sorts first.
                    if (Mathf.Abs(actor0.SqrDist2HeroNoY - actor1.SqrDist2HeroNoY) > float.Epsilon)
                    {
                        return actor1.SqrDist2HeroNoY.CompareTo(actor0.SqrDist2HeroNoY);
                    }
                    return 0;
                }
            }
        });

        int monsterCount = 0;

        curDeleteDoSkillNtfCount++;
        // Walks from the back, so the nearest visible casters are taken first. Removing the
        // current entry does not shift the indices still to be visited.
        for (int index = curDoSkillList.Count - 1; index >= 0; index--)
        {
            // With an immediate-play count of 1 carried in, this branch runs at counts 1 and 2, so
            // two queued casts play this frame.
            if (curPlaySkillCount <= playSkillLimit)
            {
                curPlaySkillCount++;
                cs.CSDoSkillNotify notify = curDoSkillList[index];
                curDoSkillList.Remove(notify);
                DoSkill(notify);
            }
            else
            {
                // Once the budget is spent, only a drain frame plays more. monsterCount stops this
                // after two entries, which are played with isReceiveSkill false.
                if (curDeleteDoSkillNtfCount >= deleteDoSkillNtfFrameLimit)
                {
                    monsterCount++;
                    if (monsterCount > 2)
                    {
                        break;
                    }
                    cs.CSDoSkillNotify notify = curDoSkillList[index];
                    curDoSkillList.Remove(notify);
                    DoSkill(notify, false);
                }
            }
        }
        // On a drain frame, a queue longer than ten loses its entries from index 10 upward to the
        // pool, unplayed. For example, 14 entries leave 10.
        if (curDeleteDoSkillNtfCount >= deleteDoSkillNtfFrameLimit)
        {
            if (curDoSkillList.Count > 10)
            {
                for (int i = curDoSkillList.Count - 1; i > 9; i--)
                {
                    cs.CSDoSkillNotify notify = curDoSkillList[i];
                    curDoSkillList.Remove(notify);
                    doSkillNtfPool.Add(notify);
                }
            }
            curDeleteDoSkillNtfCount = 0;
        }
        // Resets the count so that the next frame's immediate plays start a fresh budget.
        curPlaySkillCount = 0;
    }

    /// <summary>
    /// Returns every non-null queued notify to the pool and empties the queue. Exit uses it so that
    /// no queued cast survives the level.
    /// </summary>
    void ClearDoSkillList()
    {
        if (curDoSkillList.Count != 0)
        {
            for (int i = 0; i < curDoSkillList.Count; i++)
            {
                cs.CSDoSkillNotify tmpDoSkillNtf = curDoSkillList[i];
                if (tmpDoSkillNtf != null)
                {
                    doSkillNtfPool.Add(tmpDoSkillNtf);
                }
            }
            curDoSkillList.Clear();
        }
    }

    /// <summary>
    /// Applies one cast notify to its caster. The notify is handed back to the pool only when the
    /// caster is found.
    /// </summary>
    void DoSkill(cs.CSDoSkillNotify doSkillNtf, bool isReceiveSkill = true)
    {
        IActor skillOwner = LevelActorMgr.Instance.GetActor(doSkillNtf.CasterID);
        if (skillOwner != null)
        {
            if (skillOwner.behaviourCtrl != null)
            {
                skillOwner.behaviourCtrl.Event(BehaviourEvent.eCastSkill);
            }
            // The receive step runs only for normal plays. Force-drained casts (isReceiveSkill
            // false) skip it.
            if (skillOwner.skillDesicionMoveCtrl != null && isReceiveSkill)
            {
                // The server skill is forwarded when the caster needs server skills or when the
                // cast targets the hero.
                if (skillOwner.IsNeedDoSrvSkill() || doSkillNtf.ActorID == LevelActorMgr.Instance.GetHero().GetID())
                {
                    // A target id of 0 leaves the caster's pre-target unchanged.
                    if (doSkillNtf.ActorID != 0)
                    {
                        skillOwner.targetCtrl.SetTargetID(NS_Actor.TargetComp.TargetType.E_ACTOR_PRE_TARGET, doSkillNtf.ActorID, doSkillNtf.SkillID, true);
                    }
                    skillOwner.skillDesicionMoveCtrl.ReceiveSkill(doSkillNtf);
                }

            }
            // Only player casters raise MSG_PLAYER_DOSKILL. The target argument may be null if
            // that actor is unknown.
            if (skillOwner.IsPlayer)
            {
                Messenger.Broadcast<IActor, uint, IActor>("MSG_PLAYER_DOSKILL", skillOwner, doSkillNtf.SkillID, LevelActorMgr.Instance.GetActor(doSkillNtf.ActorID));
            }

            doSkillNtfPool.Add(doSkillNtf);
        }
    }

    /// <summary>
    /// Decides whether hurt numbers are shown. They are shown when either side is the hero, when
    /// either side is a beast owned by the hero or belonging to the hero, or when the caster is a
    /// monster whose master is the hero. Either argument being null gives false.
    /// </summary>
    public bool IsShowHurtTips(IActor caster, IActor hit)
    {
        if (caster == null || hit == null)
        {
            return false;
        }
        if (caster.IsHero || hit.IsHero)
        {
            return true;
        }
        else
        {
            if (caster.IsBeast)
            {
                Beast beast = caster as Beast;
                if (beast != null && beast.GetOwer == GetHero())
                {
                    return true;
                }
            }

            if (hit.IsBeast)
            {
                Beast beast = hit as Beast;
                if (beast != null && beast.GetOwer == GetHero())
                {
                    return true;
                }
            }

            if (caster.IsBeast)
            {
                Beast beast = caster as Beast;
                if (beast != null && LevelActorMgr.Instance.IsBelongHero(beast))
                {
                    return true;
                }
            }

            if (hit.IsBeast)
            {
                Beast beast = hit as Beast;
                if (beast != null && LevelActorMgr.Instance.IsBelongHero(beast))
                {
                    return true;
                }
            }

            // Only the caster is tested for a hero master. A hit monster with a hero master gives
            // false unless an earlier rule matched.
            if (caster.IsMonster)
            {
                IMonster monster = caster as IMonster;
                if (monster != null)
                {
                    if (GetHero() != null)
                    {
                        IActor masterActor = LevelActorMgr.Instance.GetMasterActor(monster, true);
                        if (masterActor != null && masterActor.IsHero)
                        {
                            return true;
                        }
                    }
                }
            }
        }
        return false;
    }

    /// <summary>
    /// Handles a skill hit broadcast. It applies hurt values, server Hp and buffs to each known
    /// target, triggers hit reactions, gathers statistics, and tells Lua about hero-side damage and
    /// fight UI targets.
    /// </summary>
    void OnReceiveHitSkill(uint cmdID, CMsgResult result, MemoryStream RecvMsg, MemoryStream SendMsg)
    {
        if (result == CMsgResult.NoError)
        {
            if (skillEffectNtf != null)
            {
                skillEffectNtf.Clear();
                CSSkillEffectNotify.Deserialize(RecvMsg, skillEffectNtf);
                IActor skillOwner = LevelActorMgr.Instance.GetActor(skillEffectNtf.CasterID);
                uint skillId = skillEffectNtf.SkillID;
                uint monsterID = 0;
                monsterList.Clear();
                heroCasterIdList.Clear();
                // Besides the hero itself, a monster whose master is the hero counts as a hero
                // attacker. For such a monster, statistics use its config id and a skill id of 0.
                bool isHeroAtker = skillOwner != null ? skillOwner.IsHero : false;
                bool isBelongHero = false;
                if (skillOwner != null)
                {
                    if (!isHeroAtker)
                    {
                        if (skillOwner.IsBeast)
                        {
                            Beast beast = skillOwner as Beast;
                            isBelongHero = LevelActorMgr.Instance.IsBelongHero(beast);
                        }

                        else if (skillOwner.IsMonster)
                        {
                            IMonster monster = skillOwner as IMonster;
                            if (monster != null)
                            {
                                IActor masterActor = LevelActorMgr.Instance.GetMasterActor(monster, true);
                                if (masterActor != null && masterActor.IsHero)
                                {
                                    isHeroAtker = true;
                                    monsterID = monster.GetConfigID();
                                    skillId = 0;
                                }
                            }
                        }
                    }
                }

                // hasHit collects CastSkillHurt results over all targets. monsterEffectCount
                // counts negative key-37 entries that hero-side casters dealt to non-hero targets.
                bool hasHit = false;
                int monsterEffectCount = 0;
                ulong heroId = GetHero().GetID();
                for (int j = 0; j < skillEffectNtf.HurtLst.Count; j++)
                {
                    CSHurtInfo info = skillEffectNtf.HurtLst[j];
                    IActor hurtActor = LevelActorMgr.Instance.GetActor(info.ActorID);
                    if (hurtActor != null)
                    {
                        // Hp before this hit, kept so the HP statistic below can compare it with
                        // the server value.
                        long trueValue = hurtActor.GetActorData().Hp;
                        if (info.HurtValue != null)
                        {
                            hasHit |= hurtActor.CastSkillHurt(info.iEffectType, info.HurtValue, skillOwner, skillId, IsShowHurtTips(skillOwner, hurtActor), false, false);
                            for (int z = 0; z < info.HurtValue.Count; z++)
                            {
                                CSHurt hurtValue = info.HurtValue[z];
                                if ((isHeroAtker || isBelongHero) && !hurtActor.IsHero &&
                                    hurtValue.key == 37 &&
                                    hurtValue.value < 0)
                                {
                                    monsterEffectCount++;
                                }
                                if (hurtValue.key == 108)
                                {
                                    hurtActor.actorEffectCtrl.PlayXiShouEffect();
                                }
                                if (hurtValue.key == 674)
                                {
                                    LuaNotifier.Instance.dispatchCmd("MSG_HOLY_SHIELD_ABSORB_HURT", hurtValue.value, skillOwner, hurtActor);
                                }
                                // Statistics use the notify's own skill id, not the value zeroed
                                // for monster attackers.
                                HurtStatisticsMgr.Instance.Statictis(hurtActor, skillOwner, skillEffectNtf.SkillID, info.iEffectType, hurtValue.value);
                            }
                        }
                        // Server Hp is final, whatever CastSkillHurt did locally.
                        hurtActor.GetActorData().Hp = (long)info.CurHp;
                        hurtActor.AddBuff(info.BuffInfoLst, skillOwner, false);

                        // Hit reactions play when the target needs server hits or when the
                        // attacker is hero-side.
                        if (hurtActor.IsNeedDoSrvHitSkill() || isHeroAtker)
                        {
                            hurtActor.ReceiveActiveHitSkill(skillOwner, info.RelationType, skillEffectNtf.SkillID, (int)skillEffectNtf.OrderID, true, info.SkillPos.TripleToVector3(), (info.ResitanceBit > 0), isHeroAtker);
                        }

                        SkillSysStatisticsLog.Instance.StatictisHP(hurtActor, isHeroAtker, skillId, monsterID, hurtActor.GetActorData().Hp, trueValue);
                        if (skillOwner != null)
                        {
                            // For hero attackers the target goes into both lists. Otherwise the
                            // target goes into heroCasterIdList when a monster's master is the
                            // hero or a hero beast, or when the caster is a hero beast. When the
                            // hero itself was hit, the caster goes into the fight UI list.
                            if (isHeroAtker)
                            {
                                monsterList.Add(hurtActor.GetID_Helper());
                                heroCasterIdList.Add(hurtActor.GetID_Helper());
                            }
                            else
                            {
                                if (skillOwner.IsMonster)
                                {
                                    ulong masterActorID = (skillOwner as Monster).GetMasterID();
                                    if (masterActorID != 0)
                                    {
                                        IActor masterActor = LevelActorMgr.Instance.GetActor(masterActorID);
                                        if (masterActor != null && (masterActorID == heroId || masterActor.modelType == ModelType.HeroBeast))
                                        {
                                            heroCasterIdList.Add(hurtActor.GetID_Helper());
                                        }
                                    }
                                }
                                else if (skillOwner.modelType == ModelType.HeroBeast)
                                {
                                    heroCasterIdList.Add(hurtActor.GetID_Helper());
                                }
                                else if (hurtActor.IsHero && skillOwner != null)
                                {
                                    monsterList.Add(skillOwner.GetID_Helper());
                                }
                            }
                        }
                    }
                }
                if ((isHeroAtker || isBelongHero) && hasHit)
                {
                    if (monsterEffectCount > 0 || skillEffectNtf.KillNum > 0)
                    {
                        // skillOwner is not null here, because both flags are only set after the
                        // caster was found.
                        LuaNotifier.Instance.dispatchCmd("MSG_SKILL_DAMAGED", monsterEffectCount, skillEffectNtf.KillNum, skillOwner.IsHero, heroCasterIdList);
                    }
                }
                if (monsterList.Count > 0)
                {
                    LuaNotifier.Instance.dispatchCmd("MSG_SKILL_FIGHTUIORBE_PLAYER", monsterList);
                }
                // The caster's skill control gets the whole notify for any special effects, after
                // all targets have been handled.
                if (skillOwner != null && skillOwner.skillCtrl != null)
                {
                    skillOwner.skillCtrl.DoSpecialSkillEffect(skillEffectNtf);
                }
            }
        }
        else
        {
            if (!BuildManifestUtility.GetBuildManifest().IsReleaseVer)
                Debugger.LogError("[LevelSysMulti:OnReceiveHitSkill], result = " + result);
        }
    }

    /// <summary>
    /// Applies damage from a buffer effect to each known target. Statistics use type 3 and a skill
    /// id of 0, and server Hp overwrites local Hp. Targets hit by a hero-related caster, or the
    /// caster when the hero was hit, go to the fight UI list. A failed result is ignored without a
    /// log.
    /// </summary>
    void OnBufferEffectNotify(uint cmdID, CMsgResult result, MemoryStream RecvMsg, MemoryStream SendMsg)
    {
        if (result == CMsgResult.NoError)
        {
            if (m_bufferEffectNtf != null)
            {
                m_bufferEffectNtf.Clear();
                CSBufferEffectNotify.Deserialize(RecvMsg, m_bufferEffectNtf);
                monsterList.Clear();

                IActor skillOwner = LevelActorMgr.Instance.GetActor(m_bufferEffectNtf.CasterID);
                bool isRelatedHeroActor = SkillCommon.IsHeroRelated(skillOwner);
                for (int j = 0; j < m_bufferEffectNtf.HurtLst.Count; j++)
                {
                    CSHurtInfo info = m_bufferEffectNtf.HurtLst[j];
                    IActor hurtActor = LevelActorMgr.Instance.GetActor(info.ActorID);
                    if (hurtActor != null)
                    {
                        if (info.HurtValue != null)
                        {
                            hurtActor.CastSkillHurt(info.iEffectType, info.HurtValue, skillOwner, 0, IsShowHurtTips(skillOwner, hurtActor), false, false);
                            for (int z = 0; z < info.HurtValue.Count; z++)
                            {
                                CSHurt hurtValue = info.HurtValue[z];
                                HurtStatisticsMgr.Instance.Statictis(hurtActor, skillOwner, 3u, info.iEffectType, hurtValue.value);
                            }
                        }
                        hurtActor.GetActorData().Hp = (long)info.CurHp;
                        if (isRelatedHeroActor)
                        {
                            monsterList.Add(hurtActor.GetID_Helper());
                        }
                        else if (hurtActor.IsHero && skillOwner != null)
                        {
                            monsterList.Add(skillOwner.GetID_Helper());
                        }
                    }
                }
                if (monsterList.Count > 0)
                {
                    LuaNotifier.Instance.dispatchCmd("MSG_SKILL_FIGHTUIORBE_PLAYER", monsterList);
                }
            }
        }
    }

    /// <summary>
    /// Lets Lua feed a path-move message through the same handler as the network. The bytes are
    /// copied into a pooled stream, handled as NoError, and the stream goes back to the pool. A
    /// null buffer does nothing.
    /// </summary>
    public void NotifyActorMovePathFromLua(uint cmdID, LuaInterface.LuaByteBuffer luaStringBuffer)
    {
        if (luaStringBuffer.buffer != null)
        {
            byte[] bytes = luaStringBuffer.buffer;
            System.IO.MemoryStream ms = MemoryStreamPool.MainThreadMsPool.New();
            MemoryStreamPool.WriteBytesToStream(ms, bytes);
            OnActorMovePathNotify(cmdID, CMsgResult.NoError, ms, null);
            MemoryStreamPool.MainThreadMsPool.Delete(ms);
        }
    }
    /// <summary>
    /// Handles of the debug rings. Each new ring disables the previous one, so at most one path
    /// ring and one stop ring stay visible.
    /// </summary>
    int mDrawObjectHashCode = 0;
    int mStopDrawObjectHashCode = 0;
    public List<Vector3> pathListForLua = new List<Vector3>();
    /// <summary>
    /// Moves a server-controlled actor along the notified path with its nav-move component. Actors
    /// without that component are skipped. Debug level 3 also draws the path and a red ring at its
    /// end for the actor named by DebugUid, or for every actor when DebugUid is "all".
    /// </summary>
    void OnActorMovePathNotify(uint cmdID, CMsgResult result, MemoryStream RecvMsg, MemoryStream SendMsg)
    {
        if (result == CMsgResult.NoError)
        {
            actorMovePathNtf.Clear();
            CSActorMovePathNotify.Deserialize(RecvMsg, actorMovePathNtf);
            ulong actorID = actorMovePathNtf.ActorID.ULong();
            IActor actor = LevelActorMgr.Instance.GetActor(actorID);
            if (actor != null && actor.monsterNavMoveComp != null)
            {
                // Speed arrives scaled by 10000. For example, 35000 becomes 3.5.
                actor.monsterNavMoveComp.Speed = actorMovePathNtf.Speed / 10000.0f;

                bool isMoveToActor = false;
                // A target id with either half non-zero means the path leads to an actor. A
                // missing or all-zero id means a plain position.
                if (actorMovePathNtf.TargetActorID != null)
                {
                    isMoveToActor = actorMovePathNtf.TargetActorID.High != 0 || actorMovePathNtf.TargetActorID.Low != 0;
                }
                actor.monsterNavMoveComp.MoveByPathList(actorMovePathNtf.Pos, actorMovePathNtf.PathList, isMoveToActor);
                if (SkillSys.SkillDebugCheck(3)
                    && (SkillSys.DebugUid == "all" || actorID.ToString() == SkillSys.DebugUid))
                {
                    DrawTest.Instance.AddDrawPointList(actorMovePathNtf.PathList);
                    if (actorMovePathNtf.PathList.Count > 0)
                    {
                        Vector3 rangeVector3 = actorMovePathNtf.PathList[actorMovePathNtf.PathList.Count - 1].TripleToVector3();
                        rangeVector3 = Utility_GameObject.ModifyPosByNavAndPhysics(rangeVector3, 100, 100, 10);
                        rangeVector3.y = rangeVector3.y + 0.1f;
                        DrawTest.Instance.AddDrawPoint(rangeVector3, false);
                        // The previous ring is disabled before the new one is drawn and its handle
                        // stored.
                        DrawHelp.Instance.DisableGameObject(mDrawObjectHashCode);
                        mDrawObjectHashCode = DrawHelp.Instance.DrawRingGameObject(360, actor.transForm.forward, rangeVector3, 0.0f, 0.3f, Color.red);


                        if (!BuildManifestUtility.GetBuildManifest().IsReleaseVer)
                            Debugger.Log("actorId = " + actorID + "     actorMoveSpeed = " + actorMovePathNtf.Speed);
                    }
                }
            }
        }
        else
        {
            if (!BuildManifestUtility.GetBuildManifest().IsReleaseVer)
                Debugger.LogError("[LevelSysMulti:OnActorMovePathNotify], result = " + result);
        }
    }

    /// <summary>
    /// Snaps an actor to a server position and direction. Its moving path is cleared first, then
    /// the position is set. Actors without the transform-sync component are skipped.
    /// </summary>
    void OnRefreshActorPosNotify(uint cmdID, CMsgResult result, MemoryStream RecvMsg, MemoryStream SendMsg)
    {
        if (result == CMsgResult.NoError)
        {
            actorPosNtf.Clear();
            CSSkillHeroPosNotify.Deserialize(RecvMsg, actorPosNtf);
            IActor actor = LevelActorMgr.Instance.GetActor(actorPosNtf.ActorID);
            if (actor != null)
            {
                if (actor.playerTransSyncComp != null)
                {
                    actor.playerTransSyncComp.ClearMovingPath();
                }
                if (actor.playerTransSyncComp != null)
                {
                    actor.playerTransSyncComp.SetPlayerPos(actorPosNtf.Pos.TripleToVector3(), actorPosNtf.Dir.TripleToVector3());
                }
            }
        }
        else
        {
            if (!BuildManifestUtility.GetBuildManifest().IsReleaseVer)
                Debugger.LogError("[LevelSysMulti:OnActorMovePathNotify], result = " + result);
        }
    }

    /// <summary>
    /// Makes an AI-controlled player cast the first skill in the notify, turning it toward DirPos
    /// first. The list must hold at least one id, and only index 0 is used.
    /// </summary>
    void OnContralAIPlayerNotify(uint cmdID, CMsgResult result, MemoryStream RecvMsg, MemoryStream SendMsg)
    {
        if (result == CMsgResult.NoError)
        {
            aiPlayerDoSkillNotify.Clear();
            CSAiPlayerDoSkillNotify.Deserialize(RecvMsg, aiPlayerDoSkillNotify);
            IActor actor = LevelActorMgr.Instance.GetActor(aiPlayerDoSkillNotify.ActorID);
            if (actor != null)
            {
                actor.SetDir(aiPlayerDoSkillNotify.DirPos.TripleToVector3() - actor.GetPosition());
                // The skill control checks for a target by direction only when no pre-target is
                // set for that skill.
                if (actor.targetCtrl.GetTargetID(NS_Actor.TargetComp.TargetType.E_ACTOR_PRE_TARGET, aiPlayerDoSkillNotify.SkillID[0]) == 0)
                {
                    actor.skillCtrl.CheckActorForDir(aiPlayerDoSkillNotify.SkillID[0]);
                }
                actor.skillCtrl.CastSkill(aiPlayerDoSkillNotify.SkillID[0], false);
            }
        }
        else
        {
            if (!BuildManifestUtility.GetBuildManifest().IsReleaseVer)
                Debugger.LogError("[LevelSysMulti:OnContralAIPlayerNotify], result = " + result);
        }
    }

    /// <summary>
    /// Makes a server-controlled NPC cast a skill. A skill id of 0 does nothing beyond the optional
    /// debug output. Otherwise the cast is broadcast to C# listeners and to Lua, the monster is
    /// aimed, and the cast is passed to the skill-decision move component.
    /// </summary>
    void OnContralNpcNotify(uint cmdID, CMsgResult result, MemoryStream RecvMsg, MemoryStream SendMsg)
    {
        if (result == CMsgResult.NoError)
        {
            controlNpcNotify.Clear();

            CSSkillContralNpcNotify.Deserialize(RecvMsg, controlNpcNotify);
            IActor actor = LevelActorMgr.Instance.GetActor(controlNpcNotify.ActorID);
            if (actor != null)
            {
                // Debug level 9 shows an effect on the NPC and logs positions and distance in
                // non-release builds.
                if (SkillSys.SkillDebugCheck(9))
                {
                    actor.actorEffectCtrl.AddEffect2Actor(controlNpcNotify.uiSkillID, 3f, 0f, 
                        "Prefabs/effect/Buff/ef_buf_wudi_", EnumBone.eRoot);
                    Vector3 targetPos = controlNpcNotify.DirPos.TripleToVector3();
                    float dist = UtilTool.Dist(targetPos, actor.GetPosition());
                    if (!BuildManifestUtility.GetBuildManifest().IsReleaseVer)
                        Debugger.Log("OnContralNpcNotify: npc:" + controlNpcNotify.ActorID + " skillid:" + controlNpcNotify.uiSkillID 
                        + " pos:" + actor.GetPosition()
                        + "targpos: " + targetPos 
                        + "targetActor: " + GetHero().GetPosition()
                        + " dist:" + dist
                        + " dir:" + (controlNpcNotify.DirPos.TripleToVector3() - actor.GetPosition()));
                }
                if (controlNpcNotify.uiSkillID != 0)
                {
                    Messenger.Broadcast("MSG_SRV_CAST_NPC_SKILL", actor,
                        controlNpcNotify.uiSkillID);
                    LuaNotifier.Instance.dispatchCmd("MSG_SRV_CAST_NPC_SKILL", actor, controlNpcNotify.uiSkillID);

                    Monster monster = actor as Monster;
                    if (monster != null && monster.GetMonsterData() != null)
                    {
                        // Monsters of type 7 are not turned. They only look for a trap target
                        // while spotting and while no pre-target is set.
                        if (monster.GetMonsterData().IsMonsterType(7u))
                        {
                            if (monster.IsTrapSpotting() &&
                                actor.targetCtrl.GetTargetID(NS_Actor.TargetComp.TargetType.E_ACTOR_PRE_TARGET, controlNpcNotify.uiSkillID) == 0)
                            {
                                actor.skillCtrl.CheckActorForTrap(controlNpcNotify.uiSkillID);
                            }
                        }
                        else
                        {
                            // Other monsters face DirPos at their own height, so the turn stays
                            // horizontal.
                            Vector3 cdir = controlNpcNotify.DirPos.TripleToVector3();
                            cdir.y = actor.GetPosition().y;
                            actor.SetDir(cdir - actor.GetPosition());
                            if (actor.targetCtrl.GetTargetID(NS_Actor.TargetComp.TargetType.E_ACTOR_PRE_TARGET, controlNpcNotify.uiSkillID) == 0)
                                actor.skillCtrl.CheckActorForDir(controlNpcNotify.uiSkillID);
                        }
                    }
                    // forward is read after the SetDir above, so the cast uses the new facing.
                    // Non-monster actors keep their current facing.
                    Vector3 dir = actor.transForm.forward;
                    if (actor.skillDesicionMoveCtrl != null)
                    {
                        actor.skillDesicionMoveCtrl.NpcCastSkill(controlNpcNotify.uiSkillID, dir, controlNpcNotify.CurrPos);
                    }
                }
            }
        }
        else
        {
            if (!BuildManifestUtility.GetBuildManifest().IsReleaseVer)
                Debugger.LogError("[LevelSysMulti:OnContralNpcNotify], result = " + result);
        }
    }

    /// <summary>
    /// Stops a server-controlled actor at the notified position and facing. Debug level 3 logs the
    /// stop and draws a green ring there, replacing the previous stop ring.
    /// </summary>
    void OnStopMoveNotify(uint cmdID, CMsgResult result, MemoryStream RecvMsg, MemoryStream SendMsg)
    {
        if (result == CMsgResult.NoError)
        {
            stopMoveNtf.Clear();
            CSStopMoveNotify.Deserialize(RecvMsg, stopMoveNtf);
            ulong actorID = stopMoveNtf.ActorID.ULong();
            IActor actor = LevelActorMgr.Instance.GetActor(actorID);
            if (actor != null && actor.monsterNavMoveComp != null)
            {
                if (SkillSys.SkillDebugCheck(3))
                {
                    if (!BuildManifestUtility.GetBuildManifest().IsReleaseVer)
                        Debugger.Log("npc stop");
                }
                actor.monsterNavMoveComp.NpcStop2Pos(stopMoveNtf.Pos, stopMoveNtf.Toward);

                if (SkillSys.SkillDebugCheck(3))
                {
                    Vector3 rangeVector3 = stopMoveNtf.Pos.TripleToVector3();
                    rangeVector3 = Utility_GameObject.ModifyPosByNavAndPhysics(rangeVector3, 100, 100, 10);
                    rangeVector3.y = rangeVector3.y + 0.1f;
                    DrawHelp.Instance.DisableGameObject(mStopDrawObjectHashCode);
                    mStopDrawObjectHashCode = DrawHelp.Instance.DrawRingGameObject(360, actor.transForm.forward, rangeVector3, 0.0f, 0.4f, Color.green);
                }
            }
        }
        else
        {
            if (!BuildManifestUtility.GetBuildManifest().IsReleaseVer)
                Debugger.LogError("[LevelSysMulti:OnStopMoveNotify], result = " + result);
        }
    }

    /// <summary>
    /// Replaces the hero's buff list with the server's full list. Nothing happens without a hero.
    /// </summary>
    void OnSkillAllBuffInfoNotify(uint cmdID, CMsgResult result, MemoryStream RecvMsg, MemoryStream SendMsg)
    {
        if (result == CMsgResult.NoError)
        {
            skillBuffNtf.Clear();
            CSSkillAllBuffInfoNotify.Deserialize(RecvMsg, skillBuffNtf);
            IActor hero = GetHero();
            if (hero != null)
            {
                hero.RefreshAllBuf(skillBuffNtf.BuffInfo);
            }
        }
        else
        {
            if (!BuildManifestUtility.GetBuildManifest().IsReleaseVer)
                Debugger.LogError("[LevelSysMulti:OnStopMoveNotify], result = " + result);
        }
    }

    /// <summary>
    /// Clears the cooldown of one hero skill. An id the hero does not have is ignored. When the
    /// skill control is the input type, its own cooldown for that skill is reset as well.
    /// </summary>
    void OnSkillClearCDNotify(uint cmdID, CMsgResult result, MemoryStream RecvMsg, MemoryStream SendMsg)
    {
        if (result == CMsgResult.NoError)
        {
            SkillClearCDNtf.Clear();
            cs.CSkillClearCDNotify.Deserialize(RecvMsg, SkillClearCDNtf);
            IActor hero = GetHero();
            if (hero != null && hero.skillCtrl != null)
            {
                SkillInfo skilInfo = hero.skillCtrl.GetSkillInCtrlByID(SkillClearCDNtf.SkillID);
                if (skilInfo == null)
                {
                    return;
                }
                skilInfo.ResetCD();
                SkillInputCtrl heroSkillCtrl = hero.skillCtrl as SkillInputCtrl;
                if (heroSkillCtrl != null)
                {
                    heroSkillCtrl.ResetCDBySkillID((int)SkillClearCDNtf.SkillID);
                }

            }
        }
        else
        {
            if (!BuildManifestUtility.GetBuildManifest().IsReleaseVer)
                Debugger.LogError("[LevelSysMulti:OnSkillClearCDNotify], result = " + result);
        }
    }

    /// <summary>
    /// Applies one hurt list to a single target. Effect type 1 and skill id 0 are used, hurt
    /// numbers are always shown, and the statistics type is 4. An unknown target is skipped, while
    /// an unknown caster is passed on as null.
    /// </summary>
    void OnDotaEffectNotify(uint cmdID, CMsgResult result, MemoryStream RecvMsg, MemoryStream SendMsg)
    {
        if (result == CMsgResult.NoError)
        {
            dotaEffectNtf.Clear();
            CSDotaEffectNotify.Deserialize(RecvMsg, dotaEffectNtf);

            IActor skillOwner = LevelActorMgr.Instance.GetActor(dotaEffectNtf.CasterID);
            IActor hurtActor = LevelActorMgr.Instance.GetActor(dotaEffectNtf.ActorID);
            if (hurtActor != null)
            {
                hurtActor.CastSkillHurt(1, dotaEffectNtf.HurtValue, skillOwner, 0, true, true, false);
                for (int z = 0; z < dotaEffectNtf.HurtValue.Count; z++)
                {
                    CSHurt hurtValue = dotaEffectNtf.HurtValue[z];
                    HurtStatisticsMgr.Instance.Statictis(hurtActor, skillOwner, 4u, 1, hurtValue.value);
                }
            }
        }
        else
        {
            if (!BuildManifestUtility.GetBuildManifest().IsReleaseVer)
                Debugger.LogError("[LevelSysMulti:OnDotaEffectNotify], result = " + result);
        }
    }

    /// <summary>
    /// The three helpers below pass straight through to the monster tracker that Enter initializes.
    /// </summary>
    public void AllMonsterDie()
    {
        m_LevelMonsterDieProcess.AllMonsterDie();
    }

    public void ClearAllMosnters()
    {
        m_LevelMonsterDieProcess.ClearAllMonsters();
    }

    public List<IMonster> GetAllAliveMonster()
    {
        return m_LevelMonsterDieProcess.GetAllAliveMonster();
    }
}
