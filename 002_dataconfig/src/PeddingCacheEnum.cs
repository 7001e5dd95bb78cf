/// <summary>
/// Queue a recorded protocol message sat in (ProtocolAnalyzeTool).
/// </summary>
public enum PeddingCacheEnum
{
}
