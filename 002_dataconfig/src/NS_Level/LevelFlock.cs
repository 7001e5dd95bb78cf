/*
 * Holds a monster flock's birth trigger and its monster array. MonsterCount mirrors the array's
 * length and is kept in step by SetMonster and by the shared Add and Remove helpers, which take
 * the array and the count by reference.
 */
using System;
using Utility;

namespace NS_Level
{
    /// <summary>
    /// A flock (wave) of monsters with the trigger that lets it be born.
    /// </summary>
    [Serializable]
    public class LevelFlock
    {
        public LevelTrigger Trigger = new LevelTrigger();
        [Omit]
        public int MonsterCount;
        [FixedArray]
        public LevelMonster[] Monster;
        public bool isShareWarn;
        public Vector3Serializer levelFlockRevivePoint;

        public void SetMonster(LevelMonster[] newList)
        {
            Monster = newList;
            // A null list gives a count of 0, so the count never refers to a missing array.
            MonsterCount = Monster != null ? Monster.GetLength(0) : 0;
        }

        public LevelMonster AddMonster(LevelMonster monster)
        {
            LevelDataCommFunc.Add<LevelMonster>(ref monster, ref Monster, ref MonsterCount);
            return monster;
        }

        public void DeleteMonster(int index)
        {
            LevelDataCommFunc.Remove<LevelMonster>(index, ref Monster, ref MonsterCount);
        }
    }
}
