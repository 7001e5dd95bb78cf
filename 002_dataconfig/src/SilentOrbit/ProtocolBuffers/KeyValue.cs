/*
 * Couples a Key with the raw bytes of its value; ToString prints the key's field number and wire
 * type, plus the value's length in bytes.
 */
namespace SilentOrbit.ProtocolBuffers
{
    public class KeyValue
    {
        public Key Key { get; set; }

        public byte[] Value { get; set; }

        public KeyValue(Key key, byte[] value)
        {
            this.Key = key;
            this.Value = value;
        }

        public override string ToString()
        {
            return string.Format("[KeyValue: {0}, {1}, {2} bytes]", Key.Field, Key.WireType, Value.Length);
        }
    }
}
