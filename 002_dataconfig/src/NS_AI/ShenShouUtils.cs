/*
 * Target and buff helpers for the ShenShou AI. SelectActorByMode maps a numeric mode onto a
 * GuardEnemy search over the level's actors or players, and AddBuffByModes applies paired buff ids
 * to self, the target or their owners. CheckNeedMsg passes a mode through unless it lies between 4
 * and 6.
 */
using dataconfig;
using NS_Actor;
using NS_Player;
using System.Collections.Generic;
using NS_AI;

namespace NS_AI
{

    public static class ShenShouUtils
    {
        /// <summary>
        /// The mode is cast straight to GuardEnemy, and values without a case return null. param is
        /// the percent threshold for eLowPercentHp and the distance for eRanodm; the other modes
        /// ignore it. eEnemyPlayer is the only mode that searches the player list, and every search
        /// filters with AIShenShouUtils.IsSameTarget.
        /// </summary>
        public static IActor SelectActorByMode(uint mode, IActor self, uint param = 1000)
        {
            IActor result = null;
            List<IActor> actorLst = LevelActorMgr.Instance.GetActorList();
            List<IPlayer> playerLst = LevelActorMgr.Instance.GetPlayerList();
            GuardEnemy enemySeachMode = (GuardEnemy)mode;
            switch (enemySeachMode)
            {
                case GuardEnemy.eLowPercentHp:
                    result = AICommon.GetActorPercetHp<IActor>(actorLst, self, (float)param, AIShenShouUtils.IsSameTarget);
                    break;
                case GuardEnemy.eLowHp:
                    result = AICommon.GetActorHp<IActor>(actorLst, self, true, AIShenShouUtils.IsSameTarget);
                    break;
                case GuardEnemy.eEnemyPlayer:
                    result = AICommon.GetActorDistance<IPlayer>(playerLst, self, true, AIShenShouUtils.IsSameTarget);
                    break;
                case GuardEnemy.eFarthest:
                    result = AICommon.GetActorDistance<IActor>(actorLst, self, false, AIShenShouUtils.IsSameTarget);
                    break;
                case GuardEnemy.eNearest:
                    result = AICommon.GetActorDistance<IActor>(actorLst, self, true, AIShenShouUtils.IsSameTarget);
                    break;
                    case GuardEnemy.eRanodm:
                    result = AICommon.GeEnemyInDistance<IActor>(actorLst, self, param, AIShenShouUtils.IsSameTarget);
                    break;
            }
            return result;
        }


        public static void AddBuffByModes(List<uint> buffModes, List<uint> buffIds, IActor self, IActor target)
        {
            if (buffModes == null)
            {
                return;
            }
            if (buffIds == null)
            {
                return;
            }
            // The two lists are parallel, so both must be non-null, the same length and non-empty.
            // Example: modes {2,3} with ids {501,502} add 501 to self and 502 through
            // AddBuffOwener on the target.
            if (buffModes.Count != buffIds.Count || buffModes.Count == 0)
            {
                return;
            }

            for (int i = 0; i < buffModes.Count; ++i)
            {
                // Mode 1 buffs the target and 2 buffs self; 3 and 4 buff the owner of the target
                // and of self through AddBuffOwener.
                // Any other value is skipped.
                if (buffModes[i] == 1u)
                {
                    AICommon.AddBuffActor(target, buffIds[i]);
                }
                else if (buffModes[i] == 2u)
                {
                    AICommon.AddBuffActor(self, buffIds[i]);
                }
                else if (buffModes[i] == 3u)
                {
                    AICommon.AddBuffOwener(target, buffIds[i]);
                }
                else if (buffModes[i] == 4u)
                {
                    AICommon.AddBuffOwener(self, buffIds[i]);
                }
            }
        }
        /// <summary>
        /// Modes 4 to 6 inclusive return 0 and all other modes return unchanged; for example 3
        /// gives 3, 5 gives 0 and 7 gives 7.
        /// </summary>
        public static uint CheckNeedMsg(uint mode)
        {
            uint buffOwner = 4u;
            uint buffOwnerOwner = 6u;
            if (mode < buffOwner || mode > buffOwnerOwner)
            {
                return mode;
            }
            return 0;
        }
    }
}
