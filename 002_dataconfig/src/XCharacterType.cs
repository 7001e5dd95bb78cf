/// <summary>
/// Which use of the character lighting (XCharacter) a GameObject is shown under.
/// </summary>
public enum XCharacterType
{
    showActor,
}
