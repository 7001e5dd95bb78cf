// Whether a rider value is reduced or recovered.
public enum UseDataType
{
    VALUE_REDUCE = 0,
    VALUE_RECOVER,
}
