using System;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.AI;
using NS_Actor;
using NS_Battle;
using NS_Monster;
using NS_Player;

namespace NS_AI
{
    /// <summary>
    /// Target filters and selection helpers shared by the AI tasks and by Lua (NS_AI_AICommonWrap).
    /// Filters answer true when a target is to be left out; the selectors take a checkClickFunc
    /// that a candidate must pass (e.g. owner.IsEnemy) and a checkFunc that leaves it out when true.
    /// </summary>
    public static class AICommon
    {
        public delegate bool checkFunc(IActor actor);

        /// <summary>Smallest distance a follower keeps to the one it follows.</summary>
        public const float MIN_BORAD_RADIO = 1.0f;

        static bool s_drawSkillRange = false;

        public static void SetDrawSkillRange(bool visible)
        {
            s_drawSkillRange = visible;
        }

        public static bool GetDrawSkillRange()
        {
            return s_drawSkillRange;
        }

        /// <summary>True when the target can't be taken: missing or dead.</summary>
        public static bool CommonFilter(IActor target)
        {
            return target == null || !target.IsAlive();
        }

        /// <summary>True when the target can't be taken or isn't an enemy of the owner.</summary>
        public static bool CommonFilterWithCamp(IActor owner, IActor target)
        {
            if (CommonFilter(target) || owner == null)
            {
                return true;
            }
            return !CampRelation.Instance.IsEnemy(owner, target);
        }

        /// <summary>
        /// Monsters of type 3, 7, 9 or 10 are never chosen as targets (the same list
        /// AIPlayerChangeGuardMonster keeps).
        /// </summary>
        public static bool IsWithoutMonsterForMonster(IActor actor)
        {
            if (null != actor && actor.IsAlive())
            {
                MonsterData data = actor.GetActorData() as MonsterData;
                if (data != null)
                {
                    uint type = data.m_MonsterBaseAttr.type;
                    return type == 3 || type == 7 || type == 9 || type == 10;
                }
            }
            return false;
        }

        /// <summary>Auto play leaves the same monsters alone; players and beasts are never left out here.</summary>
        public static bool IsAutoPlayWithoutMonster(IActor player)
        {
            if (!(player is IMonster))
            {
                return false;
            }
            return IsWithoutMonsterForMonster(player);
        }

        /// <summary>
        /// rt is the monster config's triggerTarget: 0 any actor, 1 an enemy of the target, 2 a
        /// friend, 3 a neutral one.
        /// </summary>
        public static bool IsTriggerTarget(IActor owner, IActor target, uint rt)
        {
            if (owner == null || target == null)
            {
                return false;
            }
            switch (rt)
            {
                case 0: return true;
                case 1: return target.IsEnemy(owner);
                case 2: return target.IsFriend(owner);
                case 3: return target.IsNeutral(owner);
            }
            return false;
        }

        static bool Accept(IActor actor, checkFunc checkClickFunc, checkFunc checkFunc)
        {
            if (CommonFilter(actor))
            {
                return false;
            }
            if (checkClickFunc != null && !checkClickFunc(actor))
            {
                return false;
            }
            if (checkFunc != null && checkFunc(actor))
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Of the actors within rt of posOwner that pass the checks, the one nearest to posTarget.
        /// </summary>
        static T SelectNearest<T>(List<T> list, Vector3 posOwner, float rt, Vector3 posTarget, checkFunc checkClickFunc, checkFunc checkFunc) where T : IActor
        {
            T result = null;
            float best = float.MaxValue;
            if (list == null)
            {
                return result;
            }
            for (int i = 0; i < list.Count; i++)
            {
                T actor = list[i];
                if (!Accept(actor, checkClickFunc, checkFunc))
                {
                    continue;
                }
                Vector3 pos = actor.transForm.position;
                if (Vector3.Distance(posOwner, pos) > rt)
                {
                    continue;
                }
                float dist = Vector3.Distance(posTarget, pos);
                if (dist < best)
                {
                    best = dist;
                    result = actor;
                }
            }
            return result;
        }

        public static IActor SelectNearestEnemyMonsterInRange(Vector3 posOwner, float rt, Vector3 posTarget, checkFunc checkClickFunc, checkFunc checkFunc = null)
        {
            return SelectNearest(LevelActorMgr.Instance.GetMonsterList(), posOwner, rt, posTarget, checkClickFunc, checkFunc);
        }

        /// <summary>
        /// The nearest monster within outerRadius; with a skill owner, only those within the angle
        /// innerRadius (degrees, centred on the owner's facing) count.
        /// </summary>
        public static IActor SelectNearestEnemyMonsterInSector(Vector3 posOwner, float outerRadius, float innerRadius, checkFunc checkClickFunc, checkFunc checkFunc = null, IActor skillOwner = null)
        {
            checkFunc outOfSector = checkFunc;
            if (skillOwner != null && skillOwner.transForm != null)
            {
                Vector3 forward = skillOwner.transForm.forward;
                outOfSector = (IActor a) =>
                {
                    if (checkFunc != null && checkFunc(a))
                    {
                        return true;
                    }
                    return !CheckTargetInRange(a.transForm.position, posOwner, forward, outerRadius, innerRadius);
                };
            }
            return SelectNearest(LevelActorMgr.Instance.GetMonsterList(), posOwner, outerRadius, posOwner, checkClickFunc, outOfSector);
        }

        public static IActor SelectNearestEnemyPlayerInRange(Vector3 posOnwer, float rt, Vector3 posTarget, checkFunc checkFunc)
        {
            return SelectNearest(LevelActorMgr.Instance.GetPlayerList(), posOnwer, rt, posTarget, checkFunc, null);
        }

        public static IActor SelectNearestEnemyInRange(Vector3 posOwner, float rt, Vector3 posTarget, checkFunc checkClickFunc, checkFunc checkFunc = null)
        {
            return SelectNearest(LevelActorMgr.Instance.GetActorList(), posOwner, rt, posTarget, checkClickFunc, checkFunc);
        }

        /// <summary>The navmesh distance in whole units (cut, not rounded).</summary>
        public static int CalcDistanceByNavMesh(Vector3 fromPos, Vector3 targetPos)
        {
            return (int)CalcDistanceByNavMesh(fromPos, targetPos, true, -1);
        }

        /// <summary>
        /// The length of the navmesh path between the points. Without a path, handle gives the
        /// straight distance and otherwise the result is double.MaxValue. A SearchRanageForPath above
        /// zero skips the path search for points farther apart than it (straight distance).
        /// </summary>
        public static double CalcDistanceByNavMesh(Vector3 fromPos, Vector3 targetPos, bool handle, int SearchRanageForPath = -1)
        {
            double straight = Vector3.Distance(fromPos, targetPos);
            if (SearchRanageForPath > 0 && straight > SearchRanageForPath)
            {
                return straight;
            }
            NavMeshPath path = new NavMeshPath();
            if (NavMesh.CalculatePath(fromPos, targetPos, NavMesh.AllAreas, path) && path.status == NavMeshPathStatus.PathComplete)
            {
                Vector3[] corners = path.corners;
                double length = 0;
                for (int i = 1; i < corners.Length; i++)
                {
                    length += Vector3.Distance(corners[i - 1], corners[i]);
                }
                return length;
            }
            return handle ? straight : double.MaxValue;
        }

        /// <summary>Angle in degrees between the attacked one's facing and the direction to the attacker.</summary>
        public static float CalcAngle(IActor attacker, IActor pattacked)
        {
            Vector3 dir = attacker.transForm.position - pattacked.transForm.position;
            dir.y = 0;
            Vector3 forward = pattacked.transForm.forward;
            forward.y = 0;
            return Vector3.Angle(forward, dir);
        }

        /// <summary>
        /// True when nothing on the navmesh blocks the straight way; the transforms of ignoreList
        /// stand at the end point and don't count as a block there.
        /// </summary>
        public static bool IsCanMoveTo(List<Transform> ignoreList, Vector3 Pstart, Vector3 Pend, int mask = NavMesh.AllAreas)
        {
            NavMeshHit hit;
            if (!NavMesh.Raycast(Pstart, Pend, out hit, mask))
            {
                return true;
            }
            if (ignoreList != null)
            {
                for (int i = 0; i < ignoreList.Count; i++)
                {
                    if (ignoreList[i] != null && Vector3.Distance(ignoreList[i].position, hit.position) <= MIN_BORAD_RADIO)
                    {
                        return true;
                    }
                }
            }
            return false;
        }

        /// <summary>
        /// Whether startPos lies within radius of endPos and within the angle width (degrees,
        /// centred on the direction targetPos) seen from endPos, on the ground plane.
        /// </summary>
        public static bool CheckTargetInRange(Vector3 startPos, Vector3 endPos, Vector3 targetPos, float radius, float width)
        {
            Vector3 dir = startPos - endPos;
            dir.y = 0;
            if (dir.magnitude > radius)
            {
                return false;
            }
            if (dir.sqrMagnitude < 1e-6f)
            {
                return true;
            }
            Vector3 forward = targetPos;
            forward.y = 0;
            return Vector3.Angle(forward, dir) <= width * 0.5f;
        }

        public static bool CheckState(BlackBoard balckBoard, EnumActorAIState state)
        {
            if (balckBoard == null)
            {
                return false;
            }
            return balckBoard.GetData((uint)EnumBlackBoard.eState, (long)EnumActorAIState.eNone) == (long)state;
        }

        /// <summary>
        /// A touch within touchRange of touchPos picks the monster nearest to it first; else the
        /// guard area (a sector facing the skill owner, or a circle of range around pos) gives the
        /// candidates and hateType picks among them: 1 the lowest hp, any other the nearest.
        /// </summary>
        public static IActor GetMonsterTargetByPriority(uint hateType, Vector3 pos, float range, Vector3 touchPos, int touchRange, checkFunc checkClickFunc, checkFunc checkFunc, EnumGuardType guardType, IActor skillOwner = null)
        {
            if (touchRange > 0)
            {
                IActor touched = SelectNearestEnemyMonsterInRange(touchPos, touchRange, touchPos, checkClickFunc, checkFunc);
                if (touched != null)
                {
                    return touched;
                }
            }
            if (hateType == 1)
            {
                List<IMonster> list = LevelActorMgr.Instance.GetMonsterList();
                IActor lowest = null;
                for (int i = 0; i < list.Count; i++)
                {
                    IActor actor = list[i];
                    if (!Accept(actor, checkClickFunc, checkFunc))
                        continue;
                    if (Vector3.Distance(pos, actor.transForm.position) > range)
                        continue;
                    if (lowest == null || actor.GetActorData().Hp < lowest.GetActorData().Hp)
                        lowest = actor;
                }
                return lowest;
            }
            if (guardType == EnumGuardType.eSector && skillOwner != null)
            {
                return SelectNearestEnemyMonsterInSector(pos, range, 180, checkClickFunc, checkFunc, skillOwner);
            }
            return SelectNearestEnemyMonsterInRange(pos, range, pos, checkClickFunc, checkFunc);
        }

        /// <summary>The caster gives the buff to itself.</summary>
        public static void AddBuffActor(IActor caster, uint buffId)
        {
            if (caster == null || buffId == 0)
            {
                return;
            }
            caster.AddBuffOrPerf(buffId, caster);
        }

        /// <summary>The caster gives the buff to its owner (master), when it has one.</summary>
        public static void AddBuffOwener(IActor caster, uint buffId)
        {
            if (caster == null || buffId == 0)
            {
                return;
            }
            IActor owner = LevelActorMgr.Instance.GetMasterActor(caster);
            if (owner != null && owner != caster)
            {
                owner.AddBuffOrPerf(buffId, caster);
            }
        }

        /// <summary>
        /// Where a follower starts: FollowDis short of TargetPos on the way from OwnerPos, pulled
        /// back to where the navmesh allows.
        /// </summary>
        public static Vector3 GetFollowInitPos(Vector3 OwnerPos, Vector3 TargetPos, float FollowDis = MIN_BORAD_RADIO)
        {
            Vector3 dir = OwnerPos - TargetPos;
            if (dir.magnitude <= FollowDis)
            {
                return OwnerPos;
            }
            Vector3 pos = TargetPos + dir.normalized * FollowDis;
            NavMeshHit hit;
            if (NavMesh.Raycast(TargetPos, pos, out hit, NavMesh.AllAreas))
            {
                return hit.position;
            }
            return pos;
        }

        static bool IsHero(IActor actor)
        {
            return actor != null && actor == LevelActorMgr.Instance.GetHero();
        }

        /// <summary>
        /// Active skills of a beast go off by themselves when the config lets the second slot auto
        /// cast for its owner: isPlayerAutoUseSkill02 for the hero, isRobotAutoUseSkill02 for others.
        /// </summary>
        public static bool CheckBeastAciveSkillReleaseByRule(IActor target, dataconfig.Petbattle ai)
        {
            if (ai.Invalid() || target == null)
            {
                return false;
            }
            return (IsHero(target) ? ai.isPlayerAutoUseSkill02 : ai.isRobotAutoUseSkill02) != 0;
        }

        /// <summary>
        /// The unique (manual) skill goes off by itself only on a living target and when the first
        /// slot may auto cast for the player: isPlayerAutoUseSkill01 for the hero, isRobotAutoUseSkill01 for others.
        /// </summary>
        public static bool CheckBeastUniqueSkillReleaseByRule(IActor player, IActor target, dataconfig.Petbattle ai)
        {
            if (ai.Invalid() || player == null || CommonFilter(target))
            {
                return false;
            }
            return (IsHero(player) ? ai.isPlayerAutoUseSkill01 : ai.isRobotAutoUseSkill01) != 0;
        }

        static bool Candidate(IActor actor, IActor self, Func<IActor, IActor, bool> filter)
        {
            if (CommonFilter(actor) || actor == self)
            {
                return false;
            }
            return filter == null || filter(self, actor);
        }

        /// <summary>
        /// The nearest (or, with nearest false, the farthest) actor of the list; filter, when given,
        /// must accept the actor for self.
        /// </summary>
        public static T GetActorDistance<T>(List<T> list, IActor self, bool nearest = true, Func<IActor, IActor, bool> filter = null) where T : IActor
        {
            T result = null;
            if (list == null || self == null)
            {
                return result;
            }
            float best = 0;
            Vector3 selfPos = self.transForm.position;
            for (int i = 0; i < list.Count; i++)
            {
                T actor = list[i];
                if (!Candidate(actor, self, filter))
                    continue;
                float dist = Vector3.Distance(selfPos, actor.transForm.position);
                if (result == null || (nearest ? dist < best : dist > best))
                {
                    best = dist;
                    result = actor;
                }
            }
            return result;
        }

        /// <summary>The actor with the lowest (low) or highest hp.</summary>
        public static T GetActorHp<T>(List<T> list, IActor self, bool low, Func<IActor, IActor, bool> filter = null) where T : IActor
        {
            T result = null;
            if (list == null)
            {
                return result;
            }
            for (int i = 0; i < list.Count; i++)
            {
                T actor = list[i];
                if (!Candidate(actor, self, filter))
                    continue;
                if (result == null
                    || (low ? actor.GetActorData().Hp < result.GetActorData().Hp : actor.GetActorData().Hp > result.GetActorData().Hp))
                {
                    result = actor;
                }
            }
            return result;
        }

        /// <summary>
        /// The actor with the lowest share of its hp among those below percent (in ten-thousandths
        /// of the max hp).
        /// </summary>
        public static T GetActorPercetHp<T>(List<T> list, IActor self, float percent, Func<IActor, IActor, bool> filter = null) where T : IActor
        {
            T result = null;
            float best = float.MaxValue;
            if (list == null)
            {
                return result;
            }
            for (int i = 0; i < list.Count; i++)
            {
                T actor = list[i];
                if (!Candidate(actor, self, filter))
                    continue;
                long maxHp = actor.GetActorData().MaxHp;
                if (maxHp <= 0)
                    continue;
                float rate = actor.GetActorData().Hp * 10000f / maxHp;
                if (rate < percent && rate < best)
                {
                    best = rate;
                    result = actor;
                }
            }
            return result;
        }

        /// <summary>A random one of the actors within distance of self.</summary>
        public static T GeEnemyInDistance<T>(List<T> list, IActor self, uint distance, Func<IActor, IActor, bool> filter = null) where T : IActor
        {
            List<T> inRange = new List<T>();
            if (list == null || self == null)
            {
                return null;
            }
            Vector3 selfPos = self.transForm.position;
            for (int i = 0; i < list.Count; i++)
            {
                T actor = list[i];
                if (!Candidate(actor, self, filter))
                    continue;
                if (Vector3.Distance(selfPos, actor.transForm.position) <= distance)
                    inRange.Add(actor);
            }
            if (inRange.Count == 0)
            {
                return null;
            }
            return inRange[UnityEngine.Random.Range(0, inRange.Count)];
        }
    }
}
