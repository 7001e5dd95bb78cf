namespace Best
{
    /// <summary>
    /// One asset bundle export term of AssetsConfig (normal assets, scenes or config files).
    /// </summary>
    [System.Serializable]
    public class ExportABTerms
    {
    }
}
