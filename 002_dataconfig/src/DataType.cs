/// <summary>
/// Stored values of the player data the face expression reads: the model level (the model row the
/// player's look uses). A key of its own (stored values only); a value nobody sets reads 0.
/// </summary>
public static class DataType
{
    public const uint Model_level = 3105;
}
