/// <summary>
/// PK modes of an actor (ActorData.mPKMode). 0 to 3 are peace, all, good-and-evil and custom, the
/// numbers CampRelation tests directly; eBit, the server (cross-server) mode, is the next one.
/// </summary>
public enum EnumPkMode
{
    eBit = 4,
}
