/*
 * Pools MemoryStreams like the locked variant but with no synchronization, so an instance must
 * stay on one thread; the message classes below keep one per thread.
 */
using System.IO;
using System.Collections.Generic;

namespace SilentOrbit.ProtocolBuffers
{
    public class ThreadUnsafeStack : MemoryStreamStack
    {
        Stack<MemoryStream> stack = new Stack<MemoryStream>();
        public MemoryStream Pop()
        {
            if (stack.Count == 0)
                return new MemoryStream();
            return stack.Pop();
        }
        public void Push(MemoryStream stream)
        {
            stack.Push(stream);
        }

        public void Dispose()
        {
            stack.Clear();
        }
    }
}
