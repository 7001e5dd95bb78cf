namespace CSProtocol
{
    // Int fields of the player record (PlayerData.GetIntValue keys) that the protocol names. The
    // area (server zone) the player's character lives on; kept clear of the creature and
    // EnmPlayerDataKey keys.
    public enum PLAYER_INT_FIELD
    {
        PLAYER_FIELD_AREAID = 2000,
    }
}
