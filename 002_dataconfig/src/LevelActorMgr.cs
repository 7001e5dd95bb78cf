/*
 * Keeps a per-level registry of actors, indexed by guid in one dictionary and mirrored in an
 * ordered list plus per-kind lists for monsters, players and beasts, so AddActor and the
 * RemoveActor overloads must keep all of them in step. Each frame Update hands every actor a
 * distance-to-hero value through UpdateComponents, then flushes the hurt lists that AddHurt*2Lst
 * filled during the frame, and the pooled HurtInfor entries, by dispatching Lua commands and
 * clearing them. Lookup helpers turn Lua 64-bit wrappers into the same ulong keys, and ownership
 * helpers walk from summons and beasts back to their master or owner. Initialize registers the
 * hero-move listeners, while UnInitialize removes them, empties the registries and drops the
 * singleton so the next Instance call builds a fresh manager.
 */
using UnityEngine;
using System.Collections.Generic;
using NS_Actor;
using NS_Monster;
using NS_Player;
using NS_DataCenter;
using NS_Beast;

/// <intro>
///    本脚本负责集中管理Actor接口，封装了场景中所有角色的基本功能
///    注意：释放关卡场景时请一定要释放该脚本的所有数据（ClearData）
/// </intro>
public class LevelActorMgr : Framework.IUpdateable, Framework.IInitializeable
{
    #region Fiedls/Properties

    // Singleton
    static LevelActorMgr s_instance;
    /// <summary>
    /// Created lazily on first access; after UnInitialize sets s_instance to null, the next access
    /// returns a new, empty manager, and this getter does not call Initialize on it.
    /// </summary>
    public static LevelActorMgr Instance
    {
        get
        {
            if (s_instance == null)
                s_instance = new LevelActorMgr();
            return s_instance;
        }
    }

    // Actor数量

	private static ulong actorCount = 0;

    // 角色列表
    Dictionary<ulong, IActor> actors = new Dictionary<ulong, IActor>();  // 角色列表
    /// <summary>
    /// Insertion-ordered mirror of the dictionary's values; Update, the config and type scans and
    /// RemoveAllActor iterate this list, not the dictionary.
    /// </summary>
    List<IActor> actorList = new List<IActor>();
    List<IMonster> monsterList = new List<IMonster>();
    List<IPlayer> playerList = new List<IPlayer>();
    List<IBeast> beastList = new List<IBeast>();
    /// <summary>
    /// Scratch buffer reused by RemoveActor(IActor) to collect keys before deleting them from
    /// actors.
    /// </summary>
    List<ulong> actorsToRemoveList = new List<ulong>();

    // 受击列表
    List<IActor> hurtActorLst = new List<IActor>(30);							// 角色受伤列表
    /// <summary>
    /// Each hurt list is paired with a dictionary keyed by actor ID; the dictionary is the
    /// membership test that keeps an actor in its list at most once between flushes, and
    /// CallMsg2Lua clears both together.
    /// </summary>
    Dictionary<ulong,IActor> hurtActors = new Dictionary<ulong, IActor>(30);    // 角色受伤字典 (key对应hurtActorLst的key)
    /// <summary>
    /// Filled through AddHurtInfor and emptied every frame by CallShowHurtInfor, which returns each
    /// entry to the HurtInfor pool.
    /// </summary>
    public List<HurtInfor> HurtInfors = new List<HurtInfor>();                  // 角色受伤伤害信息列表(启用伤害对象池)
    List<IActor> hurtMonsterLst = new List<IActor>(25);						    // 怪物受伤列表 
    Dictionary<ulong, IActor> hurtMonsters = new Dictionary<ulong, IActor>(30);	// 怪物受伤列表

    List<IActor> hurtBeastLst = new List<IActor>(25);							// 元神受伤列表 
    Dictionary<ulong, IActor> hurtBeasts = new Dictionary<ulong, IActor>(30);   // 元神受伤列表

	// 像素地图特殊处理
	List<IActor> imageMapCatchActors = new List<IActor> ();

    /// <summary>
    /// Last known hero position; it keeps its old value on frames without a hero.
    /// </summary>
    Vector3 heroPos = Vector3.zero;

	/// <summary>
	/// Separate from actors: UnInitialize, RemoveAllActor and DestroyAllActors leave it untouched,
	/// and entries change only through AddHallPlayer and RemoveHallPlayer.
	/// </summary>
	private Dictionary<ulong, IActor> hallActors = new Dictionary<ulong, IActor>();	//大厅玩家列表

    #endregion



    #region Initialize / Uninitialize
    private LevelActorMgr()
    {

    }

    public void Initialize()
    {
        // Only listener registration happens here; the collections start empty from their field
        // initialisers.
        RegisterEvents();
    } 

    public void UnInitialize()
    {
        UnRegisterEvents();
        actorList.Clear();
        monsterList.Clear();
        playerList.Clear();
        beastList.Clear();
        actorsToRemoveList.Clear();
        actors.Clear();

        hurtActorLst.Clear();
        hurtActors.Clear();
        hurtMonsters.Clear();
        hurtMonsterLst.Clear();
        hurtBeasts.Clear();
        hurtBeastLst.Clear();
        
        // Resetting the static counter makes generated guids start again at 1; s_instance is
        // nulled last so the next Instance access creates a fresh manager.
        actorCount = 0;
        s_instance = null;
    }

    void RegisterEvents()
    {
        Messenger.AddListener<bool>("MSG_HERO_MOVE_EVENT", OnHeroMove);
        Messenger.AddListener<bool>("MSG_HERO_SKILL_MOVE_EVENT", OnHeroSkillMove);
    }

    void UnRegisterEvents()
    {
        Messenger.RemoveListener<bool>("MSG_HERO_MOVE_EVENT", OnHeroMove);
        Messenger.RemoveListener<bool>("MSG_HERO_SKILL_MOVE_EVENT", OnHeroSkillMove);
    }

    /// <summary>
    /// Mirrors the hero-move flag into the eTouchJoystick bit of the data center, then calls
    /// EnableTrigger on the collision controller of every monster that has one, skipping null
    /// entries.
    /// </summary>
    void OnHeroMove(bool bMove)
    {
        // 英雄是否在移动
        Framework.GameKernel.GetDataCenter().SetBitMask(eGlobleData.eTouchJoystick, bMove);

        // 重新运行trigger
        for (int i = 0; i < monsterList.Count; ++i)
        {
            IActor curActor = monsterList[i];
            if (curActor != null && curActor.monsterConllisionCtrl != null)
            {
                curActor.monsterConllisionCtrl.EnableTrigger();
            }
        }
    }
    /// <summary>
    /// Same steps as OnHeroMove, but the flag goes into the eHeroSkillMove bit.
    /// </summary>
    void OnHeroSkillMove(bool bMove)
    {
        Framework.GameKernel.GetDataCenter().SetBitMask(eGlobleData.eHeroSkillMove, bMove);

        // 重新运行trigger
        for (int i = 0; i < monsterList.Count; ++i)
        {
            IActor curActor = monsterList[i];
            if (curActor != null && curActor.monsterConllisionCtrl != null)
            {
                curActor.monsterConllisionCtrl.EnableTrigger();
            }
        }
    }
    #endregion



    #region 角色列表操作函数
    /// <intro>
    /// 添加角色(能由外部传guid的是特殊角色(战场,英灵塔))
    /// </intro>
	public void AddActor(IActor actor, ulong guid)
	{
		// A zero guid is replaced by the next counter value; any non-zero guid, such as a
		// server-supplied player ID, is kept as is.
		ulong nActorGUID = GenerateGuid(guid);
		// The indexer overwrites an existing entry under the same guid, while the lists below are
		// appended unconditionally, so adding again under one guid leaves the earlier actor in the
		// lists.
		actors[nActorGUID] = actor;
		actorList.Add(actor);					// 管理所有角色

		// The kind checks are independent rather than else-if, so an actor flagged as several
		// kinds lands in each matching list.
		if(actor.IsMonster)
		{
			monsterList.Add(actor as IMonster);	// 管理怪物角色
		}

		if(actor.IsHero || actor.IsPlayer)
		{
			playerList.Add(actor as IPlayer);	// [TMP]管理玩家(英雄 or PK模式下的玩家)
		}

        if (actor.IsBeast)
        {
            beastList.Add(actor as IBeast);	    // [TMP]管理元神
        }
	}

    /// <intro> 
    /// 根据configId获取IActor 
    /// <param name="configId">[可能为配置表的怪物id, 也能为玩家id, 治疗球id </param>
    /// </intro>
    public IActor GetActorByConfigId(int configId)
    {
        // Linear scan in insertion order; the first actor with that config ID wins, and null means
        // none matched.
        for (int i = 0; i < actorList.Count; i++)
        {
            if (actorList[i].GetConfigID() == configId)
            {
                return actorList[i];
            }
        }

        return null;
    }

    public void AddActor(IActor actor, LuaInterface.LuaInteger64 guidHelper)
    {
        // actorCount rises here as well, so the next guid generated for a zero input skips one
        // value; the Lua-supplied guid itself is used unchanged.
        actorCount++;
        ulong nActorGUID = guidHelper.ToUInt64();

        AddActor(actor, nActorGUID);
    }

    /// <intro>
    /// 根据guid从删除列表中移除角色
    /// </intro>
	public void RemoveActor(ulong guid)
	{
		// The actor is looked up before its dictionary entry goes, because the list removals need
		// the instance and its kind flags.
		IActor curActor = GetActor(guid);
		if(curActor != null)
		{
			actorList.Remove(curActor);
			
			if(curActor.IsMonster)
			{
				monsterList.Remove(curActor as IMonster);

				hurtMonsterLst.Remove(curActor as IMonster);
			}

			if(curActor.IsHero || curActor.IsPlayer)
			{
				playerList.Remove(curActor as IPlayer);

                hurtActorLst.Remove(curActor);
			}

            if (curActor.IsBeast)
            {
                beastList.Remove(curActor as IBeast);

                hurtBeasts.Remove(guid);
                hurtBeastLst.Remove(curActor as IBeast);
            }
		}
		
		// The key is removed even when no actor was found, so an unknown guid leaves every
		// collection unchanged.
		actors.Remove(guid);
		
	}

    /// <intro>
    /// 根据角色指针移除角色
    /// </intro>
    public void RemoveActor(IActor actor)
    {
		actorList.Remove (actor);
		
		if (actor.IsMonster)
		{
			monsterList.Remove (actor as IMonster);

			hurtMonsterLst.Remove(actor as IMonster);
		}
		
		if (actor.IsHero || actor.IsPlayer)
		{
			playerList.Remove (actor as IPlayer);

            hurtActorLst.Remove(actor);
		}

        if (actor.IsBeast)
        {
            // In this overload only beasts have their missiles dropped through MissileMgr, keyed
            // by the beast's ID.
            MissileMgr.Instance.RemoveActorMissiles(actor.GetID());
            beastList.Remove(actor as IBeast);

            hurtBeasts.Remove(actor.GetID());
            hurtBeastLst.Remove(actor as IBeast);
        }

        actorsToRemoveList.Clear();
        // Matching keys are collected first and removed afterwards, because removing from a
        // Dictionary while enumerating it throws InvalidOperationException; every key mapped to
        // this instance is removed, covering an actor stored under several guids.
        foreach (KeyValuePair<ulong, IActor> myActor in actors)
        {
            if (myActor.Value == actor)
            {
                actorsToRemoveList.Add(myActor.Key);
            }
        }

        for (int i = 0; i < actorsToRemoveList.Count; ++i)
        {
            actors.Remove(actorsToRemoveList[i]);
        }
    }
    /// <intro>
    /// 根据帮助数据结构中的ID来删除一个角色
    /// </intro>
    /// <param name="guidHelper"></param>
    /// <returns></returns>
    public void RemoveActorByHelperId(LuaInterface.LuaInteger64 guidHelper)
    {
        ulong nActorGUID = guidHelper.ToUInt64();
        RemoveActor(nActorGUID);
    }

    /// <intro>
    /// 获取场景中ActorList
    /// </intro>
    public List<IActor> GetActorList()
    {
        // Returns the live list, not a copy; the same holds for the player, monster and beast
        // getters below, so a caller that adds or removes items changes the registry itself.
        return actorList;
    }

    /// <intro>
    ///  获取玩家列表(包括自己和pk的玩家)
    /// </intro>
    public List<IPlayer> GetPlayerList()
    {
        return playerList;
    }

    /// <intro>
    /// 获取怪物列表
    /// </intro>
    public List<IMonster> GetMonsterList()
    {
        return monsterList;
    }

    /// <intro>
    /// 获取元神列表
    /// </intro>
    public List<IBeast> GetBeastList()
    {
        return beastList;
    }
    #endregion




    #region 角色列表
    /// <intro>
    /// 获取场景中所有的角色
    /// </intro>
    public IActor[] GetActorGrpForTestGM()
    {
        // ToArray gives a snapshot, so the caller can iterate it while actors are added or
        // removed.
        return actorList.ToArray();
    }


    /// <intro>
    /// 根据GUID获取角色
    /// </intro>
	public IActor GetActor(ulong guid)
	{
		IActor tmpActor = null;
		// Returns null for an unknown guid where the indexer alone would throw
		// KeyNotFoundException.
		if(actors.ContainsKey(guid))
		{
			tmpActor = actors[guid];
		}
		return tmpActor;
	}

    /// <intro>
    /// 根据GUIDHelper获取角色
    /// </intro>
    public IActor GetActor(LuaInterface.LuaInteger64 guidHelper)
    {
        // The Lua 64-bit wrapper is converted to the same ulong key that AddActor stored.
        ulong nGUID = guidHelper.ToUInt64();
        return GetActor(nGUID);
    }

    /// <intro>
    /// 根据GUID获取怪物
    /// </intro>
    public IMonster GetIMonster(LuaInterface.LuaInteger64 guidHelper)
    {
        ulong nGUID = guidHelper.ToUInt64();
        // The as-casts in these typed getters yield null both for an unknown guid and for an actor
        // of another kind.
        return GetActor(nGUID) as IMonster;
    }

    /// <intro>
    /// 根据GUID获取玩家(Hero & not Hero PK mode)
    /// </intro>
    public IPlayer GetIPlayer(LuaInterface.LuaInteger64 guidHelper)
    {
        ulong nGUID = guidHelper.ToUInt64();
        return GetActor(nGUID) as IPlayer;
    }

    /// <intro>
    /// 根据GUID获取元神
    /// </intro>
    public IBeast GetIBeast(LuaInterface.LuaInteger64 guidHelper)
    {
        ulong nGUID = guidHelper.ToUInt64();
        return GetActor(nGUID) as IBeast;
    }

    /// <intro>
    /// 获取当前Hero
    /// </intro>
    public IActor GetHero()
    {
		if(Framework.GameKernel.GetDataCenter() != null)
		{
			// The hero is found via the ID in the data center's player data, so this returns null
			// until an actor has been added under that ID.
			ulong ID = ((PlayerData)Framework.GameKernel.GetDataCenter().GetDataType<NS_Player.IPlayerData>()).GetID();
			return GetActor(ID);
		}
		return null;
    }
    #endregion




    /// <intro>
    /// 根据场景总召唤物来源ID和召唤技能ID获取召唤物, 用于UI头像显示伤害追踪
    /// </intro>
    public IMonster GetMonsterByMasterIDAndSummonSkillID(LuaInterface.LuaInteger64 guidHelper, uint skillId)
    {
        ulong nGUID = guidHelper.ToUInt64();
        // Scans from the end, so when several live summons match, the one added last is returned;
        // dead monsters are skipped.
        for (int i = actorList.Count - 1; i >= 0; i--)
        {
            if (actorList[i] is IMonster)
            {
                IMonster mon = (IMonster)actorList[i];

                if (mon != null && mon.IsDied() == false && mon.GetMasterID() == nGUID && mon.GetSummonSkillID() == skillId)
                {
                    return mon;
                }
            }
        }

        return null;
    }



    /// <intro>
    /// 移除所有角色
    /// </intro>
    public void RemoveAllActor()
    {
		// Backwards walk: ClearData runs on every non-null, non-hero actor except the hero's own
		// beasts, which like the hero are only unlisted below, not cleared.
		for(int i = actorList.Count-1; i>=0; i--)
		{
            if (actorList[i] != null && actorList[i].IsHero == false)
            {
                //非主角 而且  (不是元神  或者  (是元神但不是自己的元神))
                if (actorList[i].IsBeast == false || IsBelongHero(actorList[i]) == false)
				{
                    actorList[i].ClearData();
				}
			}
		}

        // All registries are emptied, the hero included, so GetHero returns null until the hero is
        // added again; of the hurt buffers only the player one is reset here.
        actors.Clear();
        actorList.Clear();
        playerList.Clear();
        monsterList.Clear();
        beastList.Clear();

        hurtActors.Clear(); 
        hurtActorLst.Clear();
    }
	
    /// <intro>
    /// 移除所有角色
    /// </intro>
	public void DestroyAllActors()
	{
        // In the image map, enemies of the hero are only parked in imageMapCatchActors and all
        // other actors are left as they are; outside it, every non-hero actor is uninitialized.
        bool isIMInSafeZone = SceneMgr.Instance.IsInImageMap;
		IPlayer hero = Framework.GameKernel.GetPlayer ();

		foreach (KeyValuePair<ulong , IActor> item in actors) {
			if(isIMInSafeZone)
			{
				// 像素地图特殊处理
				if(hero.IsEnemy(item.Value))
				{
					imageMapCatchActors.Add(item.Value);
				}
			}
			else
			{
                if (item.Value.IsHero == false)
                {
                    item.Value.Uninitialize();
                }
			}
		}

		// Actors parked by an earlier image-map call are uninitialized on the first call made
		// outside the image map, then the buffer is emptied.
		if (!isIMInSafeZone) 
		{
			int catchActorCount =imageMapCatchActors.Count;
			if(catchActorCount > 0)
			{
				for (int i = 0; i < catchActorCount; i++)
				{
					if(imageMapCatchActors[i]!=null)
					{
						imageMapCatchActors[i].Uninitialize();
					}
				}
				imageMapCatchActors.Clear();
			}
		}

        // RemoveAllActor runs after the Uninitialize calls and additionally calls ClearData on the
        // actors it clears.
        RemoveAllActor();
	}

    #region Private Method
    /// <intro>
    /// 如果actor的guid为0时为其生成guid
    ///    guid只给非玩家角色生成，玩家角色使用服务器通过DX的CMD_NEW_PLAYER指令传过来的ID
    /// </intro>
    ulong GenerateGuid(ulong guid)
    {
        ulong nActorGUID = guid;
        // Example: with actorCount at 5, a guid of 0 returns 6 and leaves the counter at 6; a guid
        // of 42 returns 42 and leaves the counter at 5.
        if (guid == 0)
        {
            ++actorCount;
            nActorGUID = actorCount;
        }
        return nActorGUID;
    }
    #endregion




    #region Interface Update
    public void Update()
    {
        if (GetHero ()!= null)
        {
            heroPos = GetHero ().GetPosition ();
        }
		for(int i = 0; i < actorList.Count; ++i)
        {
			IActor actor = actorList[i];
            float dist = UtilTool.GetSqrDistNoYAxis(heroPos, actor.GetPosition());
			// Without a hero every actor is given a distance of 0 instead of one measured from a
			// stale heroPos.
			if(GetHero() == null)
			{
				dist = 0;
			}
            actor.UpdateComponents(dist);
        }

        // Flushing after all actors have updated lets hurts recorded during this frame's updates
        // reach Lua in the same frame.
        CallMsg2Lua();
        CallShowHurtInfor();
    }
    #endregion

    #region 角色接口封装
    /// <intro>
    /// 按照方法查找单位(返回值: ActorList->List<IActor>)
    /// </intro>
    public List<IActor> GetActorByAction(LuaInterface.LuaFunction luaFunction)
    {
        List<IActor> filterLst = actorList.FindAll(
            delegate(IActor iactor)
            {
                bool temp = false;
                // A null Lua function matches nothing, so the method then returns null.
                if (luaFunction != null)
                {
                    luaFunction.BeginPCall();
                    luaFunction.Push(iactor);
                    luaFunction.PCall();
                    // The Lua callback is called once per actor with that actor as its only
                    // argument, and its boolean result decides inclusion.
                    temp = luaFunction.CheckBoolean();

                    luaFunction.EndPCall();
                }

                return temp;
            }
        );

        // No matches yield null rather than an empty list, so callers must check for null; the
        // Predicate overload below follows the same rule.
        if (filterLst.Count <= 0)
        {
            return null;
        }
        return filterLst;
    }

    /// <intro> 
    /// 按照方法查找单位(返回值: ActorList->List<IActor>)
    /// </intro>
    public List<IActor> GetActorByAction(System.Predicate<IActor> match)
    {
        List<IActor> filterLst = actorList.FindAll(match);

        if (filterLst.Count <= 0)
        {
            return null;
        }
        return filterLst;
    }

	#endregion


    #region 角色受击列表

    /// <intro>
    /// 添加角色到受击列表中
    /// </intro>
    /// 
    public void AddHurtActor2Lst(IActor actor)
    {
        // A second hit on the same actor before the next flush is ignored; the monster and beast
        // adders below use the same rule.
        if (!hurtActors.ContainsKey(actor.GetID()))
        {
            hurtActorLst.Add(actor);
            hurtActors.Add(actor.GetID(), actor);
        }
    }

    /// <intro>
    ///  获取角色受击列表
    /// </intro>
    /// 
    public List<IActor> GetHurtActorLst()
    {
        return hurtActorLst;
    }
	#endregion


    #region 怪物受击列表
	/// <intro>
	/// 添加怪物到受击列表中
	/// </intro>
    public void AddHurtMonster2Lst(IActor actor)
    {
        if (!hurtMonsters.ContainsKey(actor.GetID()))
        {
            hurtMonsterLst.Add(actor);
            hurtMonsters.Add(actor.GetID(), actor);
        }
    }

	/// <intro>
	/// 添加元神到受击列表中
	/// </intro>
    public void AddHurtBeast2Lst(IActor actor)
    {
        if (!hurtBeasts.ContainsKey(actor.GetID()))
        {
            hurtBeastLst.Add(actor);
            hurtBeasts.Add(actor.GetID(), actor);
        }
    }

	/// <intro>
	/// 获取怪物受击列表
	/// </intro>
	public List<IActor> GetHurtMonsterLst()
	{
		return hurtMonsterLst;
	}

	/// <intro>
	/// 获取元神受击列表
	/// </intro>
	public List<IActor> GetHurtBeastLst()
	{
		return hurtBeastLst;
	}
	#endregion

	#region 受击伤害信息
	/// <intro>
	/// 获取受击伤害列表
	/// </intro>
	public List<HurtInfor> GetHurtInfors() {
		return HurtInfors;
	}
	/// <intro>
	/// 添加受击信息到列表
	/// </intro>
	public void AddHurtInfor(HurtInfor infor) {
		HurtInfors.Add (infor);
	}
	
	public void CallShowHurtInfor() {
		// One dispatch covers all entries; as soon as dispatchCmd returns, every entry goes back
		// to the HurtInfor pool and the list is emptied.
		if (HurtInfors.Count > 0) {
			LuaNotifier.Instance.dispatchCmd("MSG_CALL_SHOW_HURT");
			for (int i=0; i<HurtInfors.Count; i++) {
				HurtInfor.Recovery(HurtInfors[i]);
			}
			HurtInfors.Clear();
		}
	}
	#endregion

    #region MSG2LUA
    /// <intro>
    /// [临时]调用lua消息处理
    /// </intro>
    void CallMsg2Lua()
    {
        // Each kind dispatches at most one command per frame and only when it has entries;
        // clearing the dictionary with the list lets the same actors register again next frame.
        if (hurtActorLst.Count > 0)
        {
            LuaNotifier.Instance.dispatchCmd("MSG_ALL_ACTOR_PLAYER_DAMAGE");

            hurtActorLst.Clear();
            hurtActors.Clear();
        }

        if (hurtMonsterLst.Count > 0)
        {
            LuaNotifier.Instance.dispatchCmd("MSG_ALL_ACTOR_MONSTER_DAMAGE");

            hurtMonsterLst.Clear();
            hurtMonsters.Clear();
        }

        if (hurtBeastLst.Count > 0)
        {
            LuaNotifier.Instance.dispatchCmd("MSG_ALL_ACTOR_BEAST_DAMAGE");

            hurtBeastLst.Clear();
            hurtBeasts.Clear();
        }
    }
    #endregion


	/// <intro>
	/// 通过怪物类型获取怪物IMonster接口
	/// </intro>
    public IMonster GetIMonsterByMonterType(uint typeId)
    {
        // Returns the first monster in registration order whose property type equals typeId, or
        // null.
        for (int i = 0; i < monsterList.Count; i++)
        {
            if (monsterList[i].GetMonsterProperty().type == typeId)
            {
                return monsterList[i];
            }
        }

        return null;
    }

    /// <intro>
    /// 刷新骑手富豪特效(坐骑隐藏的时候，高级坐骑特效一并隐藏)
    /// </intro>
    public void RreshRiderHighEffectVisible(bool bVisible)
    {
        for (int i = 0; i < actorList.Count; ++i)
        {
            // Actors without a mount, or whose mount has no avatar controller, are skipped.
            if (actorList[i].rideActor != null && actorList[i].rideActor.AvatarDataCtrl != null)
            {
                actorList[i].rideActor.AvatarDataCtrl.RefreshRiderHighEffect(bVisible);
            }
        }
    }



    /// <intro>
    /// 获取归属角色
    /// </intro>
    public IActor GetBelongActor(IActor actor)
    {
        if (actor == null)
        {
            return null;
        }

        // Only beasts that are the concrete Beast class resolve to an owner; every other input,
        // null included, gives null.
        if (actor.IsBeast)
        {
            Beast beast = actor as Beast;
            if (beast != null)
            {
                return beast.GetOwer;
            }
        }

        return null;
    }

    /// <intro>
    /// 获取归属角色
    /// </intro>
    public IActor GetMasterActor(IActor actor, bool isDeep = false)
    {
        // Only Monster instances have a master, resolved by guid through GetActor. With isDeep, a
        // master that is a beast is replaced by that beast's owner, one level only: a summon cast
        // by the hero's beast resolves to the hero.
        Monster monster = actor as Monster;
        if (monster != null)
        {
            IActor masterActor = GetActor(monster.GetMasterID());
            if (isDeep && masterActor != null && masterActor.IsBeast)
            {
                return GetBelongActor(masterActor);
            }
            return masterActor;
        }
        return null;
    }

    /// <intro>
    /// 获取显示的怪物的归属角色
    /// </intro>
    public IActor GetMasterActor2(IActor actor)
    {
        //强行将元神认为其masterActor
        IActor backActor = GetBelongActor(actor);
        // Resolution order is a beast's owner, then the deep master of a summon, and finally the
        // actor itself, so a non-null actor never maps to null.
        if (backActor != null)
        {
            return backActor;
        }

        IActor masterActor = GetMasterActor(actor, true);
        if (masterActor != null)
        {
            return masterActor;
        }
        return actor;
    }

    /// <intro>
    /// 判断某个元神是否属于某个玩家(包括英雄和PK过程中的玩家)
    /// </intro>
    public bool IsBelongPlayer(IActor beastActor, IActor playerActor)
    {
        if (beastActor == null)
        {
            return false;
        }
        if( playerActor == null)
        {
            return false;
        }
        if (beastActor.IsBeast)
        {
            // Ownership is read from BeastData.BelongID and compared with the player's ID; a beast
            // whose data is not BeastData counts as unowned.
            BeastData beastData = beastActor.GetActorData() as BeastData;

            return beastData == null ? false : beastData.BelongID == playerActor.GetID();
        }
        return false;
    }

    /// <intro>
    /// 判断某个元神是否属于英雄
    /// </intro>
    public bool IsBelongHero(IActor beastActor)
    {
        // Takes the hero from the data center rather than this manager's GetHero, so the answer
        // does not depend on the hero being registered here.
        IPlayer playerActor = Framework.GameKernel.GetDataCenter().GetHero();
        return IsBelongPlayer(beastActor, playerActor);
    }

    /// <intro>
    /// 判断某个actor属于玩家，包括元神，和召唤物，从而区分出打中了敌人和玩家，影响不间断技能是否继续
    /// </intro>
    public bool IsHeroOrBelongHero(IActor actorOwner)
    {
        if (actorOwner == null)
        {
            return false;
        }

        // Checked in order: the hero itself, a summon whose master or whose master beast's owner
        // is the hero, then a beast owned by the hero.
        if (actorOwner.IsHero == true)
        {
            return true;
        }

        IActor masterActor = GetMasterActor(actorOwner, true);
        if (masterActor != null && masterActor.IsHero == true)
        {
            return true;
        }

        return IsBelongHero(actorOwner);
    }

	#region PK模式相关
	/// <intro>
	/// 添加大厅角色
	/// </intro>
	public void AddHallPlayer(IActor actor){
		// Dictionary.Add throws ArgumentException if an actor with the same ID is already in the
		// hall.
		hallActors.Add(actor.GetID(),actor);
	}
	
	/// <intro>
	/// 移除大厅角色
	/// </intro>
	public void RemoveHallPlayer(LuaInterface.LuaInteger64 guidHelper){
		ulong nActorGUID = guidHelper.ToUInt64();
		// Removing an ID that is not present changes nothing.
		hallActors.Remove(nActorGUID);
	}
	
	/// <intro>
	/// 获取大厅角色列表
	/// </intro>
	public IActor GetHallPlayer(ulong id){
		if(hallActors.ContainsKey(id)){
			return hallActors[id];
		}
		return null;
	}

    /// <intro>
    /// 获取玩家
    /// </intro>
    public IActor GetPlayer(ulong id)
    {
        // Hall players take precedence over level actors with the same ID.
        IActor actor = GetHallPlayer(id);
        if (actor == null)
        {
            actor = GetActor(id);
        }

        return actor;
    }

	/// <intro>
	/// 获取所有大厅角色列表
	/// </intro>
	public Dictionary<ulong,IActor> GetHallPlayer(){
		// Returns the live dictionary, not a copy.
		return hallActors;	
	}
	#endregion
}
