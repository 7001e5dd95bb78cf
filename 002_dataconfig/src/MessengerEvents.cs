// Names of the Messenger events actors broadcast (Messenger.Broadcast).
public static class MessengerEvents
{
    public const string MSG_MONSTER_DAMAGE = "MSG_MONSTER_DAMAGE";
    public const string MSG_MONSTER_DEATH_INBATI = "MSG_MONSTER_DEATH_INBATI";
    public const string MSG_BEAST_DEATH = "MSG_BEAST_DEATH";
    public const string MSG_ZENDELIO_DAMAGE = "MSG_ZENDELIO_DAMAGE";
}
