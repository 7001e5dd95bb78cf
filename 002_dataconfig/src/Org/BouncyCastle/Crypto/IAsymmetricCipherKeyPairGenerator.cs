namespace Org.BouncyCastle.Crypto
{
    /**
     * interface that a public/private key pair generator should conform to.
     */
    public interface IAsymmetricCipherKeyPairGenerator
    {
        /**
         * intialise the key pair generator.
         *
         * @param param the parameters the key pair is to be initialised with.
         */
        void Init(KeyGenerationParameters parameters);

        /**
         * return an AsymmetricCipherKeyPair containing the generated keys.
         *
         * @return an AsymmetricCipherKeyPair containing the generated keys.
         */
        AsymmetricCipherKeyPair GenerateKeyPair();
    }
}
