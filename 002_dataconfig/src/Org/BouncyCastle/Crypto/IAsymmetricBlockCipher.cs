namespace Org.BouncyCastle.Crypto
{
    /**
     * base interface for general purpose byte oriented transformation engines
     * which are backed by asymmetric keys (PKI).
     * <p>
     * The purpose of such an engine is to process data.
     * </p>
     */
    public interface IAsymmetricBlockCipher
    {
        /**
         * The name of the algorithm this cipher implements.
         */
        string AlgorithmName { get; }

        /**
         * initialise the cipher.
         *
         * @param forEncryption if true the cipher is initialised for
         *  encryption, if false for decryption.
         * @param param the key and other data required by the cipher.
         */
        void Init(bool forEncryption, ICipherParameters parameters);

        /**
         * returns the largest size an input block can be.
         *
         * @return maximum size for an input block.
         */
        int GetInputBlockSize();

        /**
         * returns the maximum size of the block produced by this
         * cipher.
         *
         * @return maximum size of the output block produced by the cipher.
         */
        int GetOutputBlockSize();

        /**
         * Process the block of len bytes stored in inBuf from inOff.
         *
         * @param inBuf the input byte array.
         * @param inOff offset into inBuf where the data lives.
         * @param len the number of bytes to be processed.
         * @return the resulting byte array of the encryption/decryption process.
         * @exception InvalidCipherTextException data decrypts improperly.
         * @exception DataLengthException the input data is too large for the cipher.
         */
        byte[] ProcessBlock(byte[] inBuf, int inOff, int inLen);
    }
}
