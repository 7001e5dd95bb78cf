// Hang points of an actor model (ActorData).
public enum eHangPointType
{
    Head = 0,
    LeftFoot1,
}
