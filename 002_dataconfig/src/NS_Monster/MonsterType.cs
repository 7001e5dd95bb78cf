// Monster kinds of the monster table's base "type" field (GetConfigBaseInfoAttr().type), written from
// LevelObjectMgr, which keeps the authored height of these two kinds. Guessed values: SceneMonster = 5,
// SceneBeast = 6 (4 is the tower, PersonnalToAI.eEnemyType_tower).
namespace NS_Monster
{
    public enum MonsterType
    {
        SceneMonster = 5,
        SceneBeast = 6,
    }
}
