using Org.BouncyCastle.Math;

namespace Org.BouncyCastle.Crypto
{
    /// <summary>
    /// Key agreement: Init takes this side's parameters, then CalculateAgreement takes the other
    /// party's public key.
    /// </summary>
    public interface IBasicAgreement
    {
        /**
         * initialise the agreement engine.
         */
        void Init(ICipherParameters parameters);

        /**
         * return the field size for the agreement algorithm in bytes.
         */
        int GetFieldSize();

        /**
         * given a public key from a given party calculate the next
         * message in the agreement sequence.
         */
        BigInteger CalculateAgreement(ICipherParameters pubKey);
    }
}
