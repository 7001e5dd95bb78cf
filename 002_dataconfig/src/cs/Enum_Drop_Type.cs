namespace cs
{
    /// <summary>
    /// Kind of a drop list (DropGoodInfoList.DropType), a varint enum on the wire.
    /// </summary>
    public enum Enum_Drop_Type
    {
    }
}
