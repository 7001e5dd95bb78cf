/*
 * Array helpers that keep a T[] and a separate count in step, both passed by ref. Add appends one
 * value and returns its index; Remove deletes one slot by building a shorter array.
 */
using LuaInterface;

namespace NS_Level
{
    public class LevelDataCommFunc
    {

        /// <summary>
        /// Grows the array by exactly one slot when it is full. Otherwise it reuses spare capacity.
        /// A null array becomes a one-element array. For example, with length 3 and count 3, it
        /// copies 3 items into a new length-4 array and stores the value at index 3.
        /// </summary>
        public static int Add<T>(ref T value, ref T[] content, ref int count)
        {
            if (null == content)
            {
                content = new T[1];
                count = 1;
            }
            else if (content.GetLength(0) <= count)
            {
                T[] oldcontent = content;
                count++;
                content = new T[count];

                for (int i = 0; i < count - 1; ++i)
                {
                    content[i] = oldcontent[i];
                }
            }
            else
            {
                count++;
            }
            // Every branch has already raised count, so count - 1 is the slot for the new value.
            content[count - 1] = value;
            return count - 1;
        }

        /// <summary>
        /// An index at or beyond count leaves the array untouched and only logs outside release
        /// builds.
        /// </summary>
        public static void Remove<T>(int index, ref T[] content, ref int count)
        {
            if (index < count)
            {
                T[] oldcontent = content;
                count -= 1;
                content = new T[count];

                // The two loops copy the items before index, then shift the later items left by
                // one.
                for (int i = 0; i < index; ++i)
                {
                    content[i] = oldcontent[i];
                }

                for (int i = index; i < count; ++i)
                {
                    content[i] = oldcontent[i + 1];
                }
            }
            else
            {
                if (BuildManifestUtility.GetBuildManifest().IsReleaseVer == false)
                {
                    Debugger.LogError("error index");
                }
            }
        }
    }

}
