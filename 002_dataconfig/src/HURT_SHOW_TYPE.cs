// How a beast shows a hurt number.
public enum HURT_SHOW_TYPE
{
    HURT_SHOW_TYPE_PADAMGE = 0,
    HURT_SHOW_TYPE_EDAMGE,
}
