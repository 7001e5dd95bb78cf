// Stand-in for tolua's StringBuilderCache (tolua runtime): a StringBuilder kept for reuse, so that
// building a string allocates no new builder.
using System.Text;

namespace LuaInterface
{
    public static class StringBuilderCache
    {
        private const int MaxCapacity = 1024;

        [System.ThreadStatic]
        private static StringBuilder cached;

        public static StringBuilder Acquire(int capacity = 256)
        {
            StringBuilder sb = cached;
            if (sb != null && capacity <= sb.Capacity)
            {
                cached = null;
                sb.Length = 0;
                return sb;
            }
            return new StringBuilder(capacity);
        }

        public static void Release(StringBuilder sb)
        {
            if (sb.Capacity <= MaxCapacity) cached = sb;
        }

        public static string GetStringAndRelease(this StringBuilder sb)
        {
            string result = sb.ToString();
            Release(sb);
            return result;
        }
    }
}
