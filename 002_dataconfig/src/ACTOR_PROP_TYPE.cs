/// <summary>Actor stored values the avatar code reads: the profession, kept under the key Player stores it with.</summary>
public enum ACTOR_PROP_TYPE
{
    TYPE_PROFESION = EnumAttribute.eATTRIBUTE_PROF,
}
