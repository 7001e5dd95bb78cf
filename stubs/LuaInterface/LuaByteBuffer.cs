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

        /// <summary>The stream's bytes up to its length.</summary>
        public static explicit operator LuaByteBuffer(System.IO.MemoryStream stream)
        {
            return new LuaByteBuffer(stream.GetBuffer(), (int)stream.Length);
        }

        public static explicit operator LuaByteBuffer(byte[] buf)
        {
            return new LuaByteBuffer(buf);
        }
    }
}
