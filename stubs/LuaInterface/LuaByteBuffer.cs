// Stand-in for tolua's LuaInterface.LuaByteBuffer (tolua runtime): a byte array handed to Lua as a
// byte string.
using System.IO;

namespace LuaInterface
{
    public struct LuaByteBuffer
    {
        public byte[] buffer;

        public LuaByteBuffer(byte[] buf)
        {
            buffer = buf;
        }

        public int Length
        {
            get { return buffer == null ? 0 : buffer.Length; }
        }

        public static explicit operator LuaByteBuffer(MemoryStream stream)
        {
            return new LuaByteBuffer(stream == null ? null : stream.ToArray());
        }
    }
}
