// Global config ids the player data reads (PlayerData).
public enum nGlobalConfigID
{
    HERO_BORN_MAP_ID = 1,
}
