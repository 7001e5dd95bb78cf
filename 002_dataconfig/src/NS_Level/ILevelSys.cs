/*
 * Gives other systems access to the running level: the hero, live monsters and actors, level ID
 * and type, batch data and manager, and a shared monster target. OnReceiveSkill has the same
 * parameters as Network.CMsgDelegate, so it can be passed wherever that delegate is expected.
 */
using System.Collections.Generic;
using System.IO;

namespace NS_Level
{
    public interface ILevelSys
    {
        NS_Player.IPlayer GetHero();

        List<NS_Monster.IMonster> GetAllAliveMonster();

        uint GetCurLevelID();

        cs.LevelType GetLevelType();

        LevelBatchDataCenter GetLevelBatchDataCenter();

        NS_Actor.IActor FindAliveActor(ulong id);

        void OnReceiveSkill(uint cmdID, Network.CMsgResult result, MemoryStream RecvMsg, MemoryStream SendMsg);

        void ReceiveHitSkill(cs.CSSkillEffectNotify data);

        LevelBatchMgr GetLevelBatchMgr();

        NS_Actor.IActor SetMonstersTarget(NS_Actor.IActor actor);

        NS_Actor.IActor GetMonstersTarget();
    }
}
