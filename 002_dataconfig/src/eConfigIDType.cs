// Config id kinds of the model suits (ActorData).
public enum eConfigIDType
{
    CONFIG_ID_DDZ = 1,
    CONFIG_ID_VERSATILE,
    CONFIG_ID_TOXIC,
}
