// Stand-in for tolua's StringBuilderCache (tolua runtime): one reusable StringBuilder per thread
// for building a string without garbage; GetStringAndRelease returns the text and the builder.
using System.Text;

namespace LuaInterface
{
    public static class StringBuilderCache
    {
        private const int MaxBuilderSize = 512;

        [System.ThreadStatic]
        private static StringBuilder s_Cached;

        public static StringBuilder Acquire(int capacity = 256)
        {
            StringBuilder sb = s_Cached;
            if (sb != null && sb.Capacity >= capacity)
            {
                s_Cached = null;
                sb.Length = 0;
                return sb;
            }
            return new StringBuilder(capacity);
        }

        private static void Release(StringBuilder sb)
        {
            if (sb.Capacity <= MaxBuilderSize)
            {
                s_Cached = sb;
            }
        }

        public static string GetStringAndRelease(this StringBuilder sb)
        {
            string result = sb.ToString();
            Release(sb);
            return result;
        }
    }
}
