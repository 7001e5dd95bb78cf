namespace dataconfig
{
    /// <summary>
    /// Whose attribute a buff's key-attribute formula reads (keyIDArray[].target): the buff's
    /// owner, its first divine beast (pet) or its master. The numbers 0, 1, 2 are a guess; no
    /// table or caller fixes them.
    /// </summary>
    public enum BuffInterTarget
    {
        E_BITEM_TARGET_SELF = 0,
        E_BITEM_TARGET_PET = 1,
        E_BITEM_TARGET_MASTER = 2,
    }
}
