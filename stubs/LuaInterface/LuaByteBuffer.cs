// Stand-in for tolua's LuaByteBuffer (tolua runtime): bytes that cross to Lua as a Lua string.
namespace LuaInterface
{
    public class LuaByteBuffer
    {
        public byte[] buffer;
        public int Length;

        public LuaByteBuffer(byte[] buf)
        {
            buffer = buf;
            Length = buf == null ? 0 : buf.Length;
        }

        public LuaByteBuffer(byte[] buf, int len)
        {
            buffer = buf;
            Length = len;
        }

        public static explicit operator LuaByteBuffer(byte[] buf)
        {
            return new LuaByteBuffer(buf);
        }
    }
}
