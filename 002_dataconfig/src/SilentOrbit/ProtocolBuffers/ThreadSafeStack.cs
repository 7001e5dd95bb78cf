/*
 * Pools MemoryStreams in a stack, and every operation locks on that stack so several threads can
 * share one instance. Pop hands out a new stream when the pool is empty. Dispose empties the pool
 * but does not dispose the pooled streams.
 */
using System.IO;
using System.Collections.Generic;

namespace SilentOrbit.ProtocolBuffers
{
    public class ThreadSafeStack : MemoryStreamStack
    {
        Stack<MemoryStream> stack = new Stack<MemoryStream>();
        public MemoryStream Pop()
        {
            lock (stack) {
                if (stack.Count == 0)
                    return new MemoryStream();
                return stack.Pop();
            }
        }
        public void Push(MemoryStream stream)
        {
            lock (stack) {
                stack.Push(stream);
            }
        }

        public void Dispose()
        {
            lock (stack) {
                stack.Clear();
            }
        }
    }
}
