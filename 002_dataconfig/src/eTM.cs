/// <summary>
/// Marks a measured piece of work in MemCostLog; the pieces are declared where they are measured.
/// </summary>
public enum eTM
{
}
