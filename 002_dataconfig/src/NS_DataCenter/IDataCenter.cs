namespace NS_DataCenter
{
    /// <summary>
    /// The kernel's data center as its systems see it: it hands out the data objects it holds by
    /// their type (the config tables as IResBinData, the player's data, ...).
    /// </summary>
    public interface IDataCenter
    {
        T GetDataType<T>() where T : class;
    }
}
