/*
 * Pools Monster actors on top of the generic preload pool, building models through MonsterBuilder
 * and actor objects on the Monster layer. InitProloadObjectInfo loads the level's preload config.
 * CheckDelObject later reads that config to decide whether a pushed monster is destroyed instead
 * of pooled.
 */
using dataconfig;
using Framework;
using NS_Actor;
using NS_AI;
using NS_Battle;
using NS_DataCenter;
using NS_Level;
using NS_Monster;
using System.Timers;
using UnityEngine;

public class MonsterPreload : ObjectPreload<Monster> {
    static MonsterPreload instance = null;
    public static MonsterPreload Instance {
        get {
            if (instance == null) {
                instance = new MonsterPreload();
            }
            return instance;
        }
    }

    private PreLoadMonster preloadMonsterConfig = PreLoadMonster.DummyObj;

    public override void PushIObjectInPool(Monster iMonster) {
        if (iMonster.transForm != null) {
            // Clears the master ID only for monsters that still have a transform; the base push
            // only clears the data of the others.
            iMonster.SetMasterID(0); //切换场景或者切换界面正在被召唤的怪物被缓存需清除masterid
        }
        base.PushIObjectInPool(iMonster);
    }

    public override void InitProloadObjectInfo(uint levelId) {
        preloadMonsterConfig = GameKernel.GetDataCenter().GetResBinData().GetMonsterPreloadConfig(levelId);
    }

    protected override bool CheckDelObject(Monster monster) {
        if (GameKernel.GetLevelSys().IsActive()) {
            // A monster still needed by another flock, or alive in the current one, is kept. Only
            // after that does a matching config entry with isDelete set cause destruction. Nothing
            // is destroyed while the level system is inactive.
            if (GameKernel.GetLevelSys().GetLevelBatchMgr().CheckHasMonsterIDInOtherFlock(monster.GetConfigID())
                || GameKernel.GetLevelSys().GetLevelBatchMgr().CheckHasLiveMonsterInCurFlock(monster.GetConfigID())) {
                return false;
            }
            if (!preloadMonsterConfig.Invalid()) {
                for (int i = 0; i < preloadMonsterConfig.MonsterList.Count; i++) {
                    if (preloadMonsterConfig.MonsterList[i].monsterID == monster.GetConfigID()) {
                        if (preloadMonsterConfig.MonsterList[i].isDelete) {
                            return true;
                        }
                    }
                }
            }
        }
        return false;
    }

    protected override GameObject CreateObjectModelSync(int roleId) {
        return MonsterBuilder.Instance.CreateMonsterModelSync(roleId);
    }

    protected override GameObject CreateActorObjSync(int actorId) {
        return LevelObjectMgr.Instance.CreateActorObjSync(actorId, "Monster", LayerMask.NameToLayer("Monster"));
    }
}
