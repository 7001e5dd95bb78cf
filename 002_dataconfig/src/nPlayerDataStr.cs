// String keys of a player's attribute store (PlayerData).
public enum nPlayerDataStr
{
    FactionName = 6000,
}
