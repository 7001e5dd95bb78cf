/// <summary>
/// Stored values of a hero in a double interaction (requestor and responder states): the id of
/// the other actor (ulong value) and the interaction type (MIID, int value). Keys of their own
/// (stored values only); a value nobody sets reads 0.
/// </summary>
public enum HeroEdge
{
    ANOTHERACTORID = 3103,
    MIID = 3104,
}
