using System;
using System.IO;

namespace SilentOrbit.ProtocolBuffers
{
    /// <summary>
    /// Source of scratch MemoryStreams the generated Serialize methods borrow for nested messages.
    /// </summary>
    public interface MemoryStreamStack : IDisposable
    {
        MemoryStream Pop();

        void Push(MemoryStream stream);
    }
}
