/*
 * Pops a fresh MemoryStream on every call and ignores pushed streams, so nothing is ever pooled or
 * reused.
 */
using System.IO;

namespace SilentOrbit.ProtocolBuffers
{
    public class AllocationStack : MemoryStreamStack
    {
        public MemoryStream Pop()
        {
            return new MemoryStream();
        }
        public void Push(MemoryStream stream)
        {
            
        }

        public void Dispose()
        {
            
        }
    }
}
