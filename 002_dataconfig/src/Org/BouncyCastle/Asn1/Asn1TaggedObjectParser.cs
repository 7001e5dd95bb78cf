/*
 * Parser for an ASN.1 tagged object. TagNo gives the tag, and GetObjectParser reads the content as
 * explicit or implicit.
 */
namespace Org.BouncyCastle.Asn1
{
    public interface Asn1TaggedObjectParser : IAsn1Convertible
    {
        int TagNo
        {
            get;
        }

        IAsn1Convertible GetObjectParser(int tag, bool isExplicit);
    }
}
