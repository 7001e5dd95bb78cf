namespace dataconfig
{
    /// <summary>
    /// Element view of a list of records (StructArray): it is pointed at its record through Init
    /// after default construction, since a generic container cannot call a constructor with a
    /// pointer.
    /// </summary>
    public interface ConfigInit
    {
        void Init(System.IntPtr dataPtr);
    }
}
