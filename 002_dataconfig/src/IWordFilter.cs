/// <summary>
/// A filter of words that must not be shown (dirty words); TrieFilter is the one the game uses.
/// </summary>
public interface IWordFilter
{
}
