// Actor data slots read by the skill rules (ActorData.GetIntValue). LEVEL is the slot the
// actor's level is kept in, CREATURE_FIELD_LEVEL (ActorData.Level writes it).
public enum ACTOR_PROPERTY
{
    LEVEL = NS_Actor.CREATURE_FIELD.CREATURE_FIELD_LEVEL,
}
