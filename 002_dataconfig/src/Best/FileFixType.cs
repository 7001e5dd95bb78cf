namespace Best
{
    /// <summary>
    /// Whether a bundle was replaced by an update (Normal: in the update record) or not (None).
    /// </summary>
    public enum FileFixType
    {
        None = 0,
        Normal = 1,
    }
}
