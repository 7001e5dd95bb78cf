/// <summary>
/// An object that ReferencePool can hand out again: Clear puts it back to its fresh state.
/// </summary>
public interface IReference
{
    void Clear();
}
