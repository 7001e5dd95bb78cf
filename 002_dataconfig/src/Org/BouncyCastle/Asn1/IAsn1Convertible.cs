/*
 * Common base for ASN.1 objects and parsers: anything that can produce its Asn1Object form.
 */
namespace Org.BouncyCastle.Asn1
{
    public interface IAsn1Convertible
    {
        Asn1Object ToAsn1Object();
    }
}
