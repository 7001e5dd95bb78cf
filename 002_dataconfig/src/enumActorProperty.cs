// Keys a beast writes into its attribute store (BeastData); the config id and camp are the creature fields ActorData reads.
public enum enumActorProperty
{
    eAP_speed = 4000,
    eAP_ConfigId = (int)NS_Actor.CREATURE_FIELD.CREATURE_FIELD_CONFIGID,
    eAP_WalkSpeed = 4001,
    eAP_Belong = 4002,
    eAP_CampId = (int)NS_Actor.CREATURE_FIELD.CREATURE_FIELD_GROUP_CAMP,
    eAP_StronghandCampID = 4003,
}
