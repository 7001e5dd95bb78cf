using System;

namespace NS_Level
{
    /// <summary>
    /// When a flock of a level is born: the trigger's group, placement, birth rule and its
    /// parameter, the monster it watches, how often it fires and who can fire it.
    /// </summary>
    [Serializable]
    public class LevelTrigger
    {
        public int groupNo;
        public NormalAttr normalAttr;
        public TriggerBirth Birth;
        public float birthParam;
        public int monsterIndex;
        public int bossIndex;
        public TriggerType Trig;
        public TriggerPlayerType TrigPlayerType;
    }
}
