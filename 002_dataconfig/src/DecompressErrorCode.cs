/// <summary>
/// Error codes an unzip failure reports (UnZipEventArgs.ErrorCode).
/// </summary>
public enum DecompressErrorCode
{
    /// <summary>The target folder already holds files.</summary>
    DestinationNotEmpty = 1,
}
