// Model suit kinds looked up for an actor model (ActorData.UseModelFindID).
public enum eMODEL_SUIT_TYPE
{
    MODEL_SUIT_TYPE_BODY = 1,
    MODEL_SUIT_TYPE_DUANDAO,
    MODEL_SUIT_TYPE_VERSATILE,
    MODEL_SUIT_TYPE_TOXIC,
}
