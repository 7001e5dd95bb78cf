// Stand-in for the string extensions of the CString library (namespace CUnity): writing
// characters into an existing string in place, without making a new one.
namespace CUnity
{
    public static class StringExtensions
    {
        /// <summary>Copies dest.Length characters of src, from srcIndex, into dest itself.</summary>
        public static unsafe void CopyToEx(this string src, int srcIndex, string dest)
        {
            int count = System.Math.Min(dest.Length, src.Length - srcIndex);
            fixed (char* s = src)
            fixed (char* d = dest)
            {
                for (int i = 0; i < count; i++) d[i] = s[srcIndex + i];
            }
        }
    }
}
