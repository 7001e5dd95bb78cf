/*
 * Offers Compress and Decompress over MemoryStreams; as written, each returns null whatever stream
 * it is given.
 */
using System.IO;

namespace Network
{
    public class CompressTool
    {
        int mCompressionLevel = 1;
        public CompressTool()
        {
            
        }
    
        public MemoryStream Compress(MemoryStream source)
        {
            return null;
        }

        public MemoryStream Decompress(MemoryStream source)
        {
            return null;
        }

    }
}
