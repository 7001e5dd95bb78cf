/*
 * Parser for an ASN.1 SET, read one element at a time through ReadObject.
 */
namespace Org.BouncyCastle.Asn1
{
    public interface Asn1SetParser : IAsn1Convertible
    {
        IAsn1Convertible ReadObject();
    }
}
