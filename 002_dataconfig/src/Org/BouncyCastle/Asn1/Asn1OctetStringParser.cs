/*
 * Parser for an ASN.1 OCTET STRING that exposes its content as a stream.
 */
using System.IO;

using Org.BouncyCastle.Asn1;

namespace Org.BouncyCastle.Asn1
{
    public interface Asn1OctetStringParser : IAsn1Convertible
    {
        Stream GetOctetStream();
    }
}
