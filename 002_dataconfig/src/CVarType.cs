/// <summary>
/// The value kind of a console variable; Invalid marks a CVar asked for by name only.
/// </summary>
public enum CVarType
{
    Invalid,
    Bool,
    Int,
    Float,
    String,
}
