namespace SilentOrbit.ProtocolBuffers
{
    /// <summary>
    /// Protocol buffers wire types, the low three bits of every field key.
    /// </summary>
    public enum Wire
    {
        Varint = 0,
        Fixed64 = 1,
        LengthDelimited = 2,
        Start = 3,
        End = 4,
        Fixed32 = 5,
    }
}
