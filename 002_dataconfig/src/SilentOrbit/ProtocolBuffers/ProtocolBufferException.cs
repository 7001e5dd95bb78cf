/*
 * Exception carrying only a message, thrown here when stream decoding meets invalid data.
 */
using System;

namespace SilentOrbit.ProtocolBuffers
{
    public class ProtocolBufferException : Exception
    {
        public ProtocolBufferException(string message) : base(message)
        {

        }
    }
}
