/*
 * Parser for an ASN.1 SEQUENCE, read one element at a time through ReadObject.
 */
namespace Org.BouncyCastle.Asn1
{
    /**
     * Asn1SequenceParser
     */
    public interface Asn1SequenceParser
        : IAsn1Convertible
    {
        IAsn1Convertible ReadObject();
    }
}
