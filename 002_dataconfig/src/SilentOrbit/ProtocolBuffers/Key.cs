/*
 * Pairs a protobuf field number with its wire type as one mutable value, and prints both in
 * ToString for debugging.
 */
namespace SilentOrbit.ProtocolBuffers
{ 
    public class Key
    {
        public uint Field { get; set; }
        public Wire WireType { get; set; }

        public Key(uint field, Wire wireType)
        {
            this.Field = field;
            this.WireType = wireType;
        }

        public override string ToString()
        {
            return string.Format("[Key: {0}, {1}]", Field, WireType);
        }
    }
}
