namespace Network
{
    /// <summary>
    /// Encryption type carried in the low 4 bits of a frame's codec flags.
    /// </summary>
    public enum EEncryptType
    {
        None = 0,
        Encrypt = 1,
    }
}
