/*
 * Implemented by ASN.1 string types to return their value as a .NET string.
 */
namespace Org.BouncyCastle.Asn1
{
    public interface IAsn1String
    {
        string GetString();
    }
}
