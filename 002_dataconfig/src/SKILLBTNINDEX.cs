/// <summary>The hero's active skill buttons are numbered 1 to 6 (the active skill group's slots); Max is one past the last.</summary>
public enum SKILLBTNINDEX
{
    Max = 7,
}
