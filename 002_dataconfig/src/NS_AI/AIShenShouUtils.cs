using System.Collections.Generic;
using NS_Actor;

namespace NS_AI
{
    /// <summary>
    /// Keeps the guardian beasts (shen shou) of the level and the target each one fights, so that
    /// the beasts choose together: in PvE they all fall on the target one of them already fights;
    /// in PvP each chooses on its own. The init tasks register a beast and set the mode, the guard
    /// tasks record its target, and the trees remove both when they end.
    /// </summary>
    public static class AIShenShouUtils
    {
        static readonly List<IActor> s_shenShouActors = new List<IActor>();
        static readonly Dictionary<IActor, IActor> s_targets = new Dictionary<IActor, IActor>();
        static bool s_isPve = true;

        public static void AddShenShouActor(IActor self)
        {
            if (self != null && !s_shenShouActors.Contains(self))
            {
                s_shenShouActors.Add(self);
            }
        }

        public static void RemoveShenshouActor(IActor self)
        {
            s_shenShouActors.Remove(self);
            RemoveTarget(self);
        }

        public static void SetIsPve(bool isPve)
        {
            s_isPve = isPve;
        }

        public static void AddTarget(IActor self, IActor target)
        {
            if (self != null)
            {
                s_targets[self] = target;
            }
        }

        public static void RemoveTarget(IActor self)
        {
            if (self != null)
            {
                s_targets.Remove(self);
            }
        }

        /// <summary>
        /// Whether self may take target: an enemy of self that, in PvE while another beast already
        /// fights a living target, is that same target.
        /// </summary>
        public static bool IsSameTarget(IActor self, IActor target)
        {
            if (self == null || target == null || !self.IsEnemy(target))
            {
                return false;
            }
            if (!s_isPve)
            {
                return true;
            }
            for (int i = 0; i < s_shenShouActors.Count; i++)
            {
                IActor other = s_shenShouActors[i];
                IActor otherTarget;
                if (other == self || !s_targets.TryGetValue(other, out otherTarget))
                    continue;
                if (otherTarget != null && otherTarget.IsAlive())
                {
                    return otherTarget == target;
                }
            }
            return true;
        }
    }
}
