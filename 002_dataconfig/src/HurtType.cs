// How a player shows a hurt number.
public enum HurtType
{
    HurtType_Spec = 0,
    HurtType_Debug,
    HurtType_Phy,
}
