// Monster personality values the AI tasks compare with the monster config: the monster type of a
// tower (MonsterProperty.type) and the bit indexes of MonsterProperty.triggerType
// (UtilTool.IsBitMask).
namespace NS_AI
{
    public enum PersonnalToAI
    {
        eMonsterTimerType_time = 0,
        eMonsterTimerType_UseSkill = 1,
        eMonsterTimerType_OwnerFrequency = 2,
        eMonsterTimerType_OwnerCounting = 3,
        eEnemyType_tower = 4,
    }
}
