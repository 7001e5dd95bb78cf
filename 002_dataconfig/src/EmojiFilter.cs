/*
 * Classifies characters by fixed code-unit ranges and strips a string down to the characters
 * inside them. containsEmoji reports whether any character falls inside the ranges, and
 * filterEmoji keeps only those characters.
 */
using System.Text;

public class EmojiFilter
{
    public static bool containsEmoji(string source)
    {
        if (string.IsNullOrEmpty(source))
        {
            return false;
        }

        int len = source.Length;

        char[] arrChars = source.ToCharArray();

        for (int i = 0; i < len; i++)
        {
            // Returns true at the first character inside the ranges, so a string as plain as "a"
            // already gives true.
            if (isEmojiCharacter(arrChars[i]))
            {
                return true;
            }
        }

        return false;
    }

    private static bool isEmojiCharacter(char codePoint)
    {
        // Accepts 0x0, tab, LF, CR and the listed ranges. Surrogate halves (0xD800 to 0xDFFF),
        // 0xFFFE, 0xFFFF and the other control characters below 0x20 fall outside, so a character
        // stored as a surrogate pair is rejected one half at a time.
        return (codePoint == 0x0) ||
            (codePoint == 0x9) ||
            (codePoint == 0xA) ||
            (codePoint == 0xD) ||
            ((codePoint >= 0x20) && (codePoint <= 0xD7FF)) ||
            ((codePoint >= 0xE000) && (codePoint <= 0xFFFD)) ||
            ((codePoint >= 0x10000) && (codePoint <= 0x10FFFF));
    }

    /// <summary>
    /// 提出表情
    /// </summary>
    /// <param name="source"></param>
    /// <returns></returns>
    public static string filterEmoji(string source)
    {
        // Null or empty strings are returned as is.
        if (string.IsNullOrEmpty(source))
        {
            return source;
        }

        StringBuilder buf = null;

        char[] arrChar = source.ToCharArray();
        int len = arrChar.Length;

        for (int i = 0; i < len; i++)
        {
            if (isEmojiCharacter(arrChar[i]))
            {
                if (buf == null)
                {
                    buf = new StringBuilder(len);
                }

                buf.Append(arrChar[i]);
            }
        }

        // buf stays null when no character was kept, which gives an empty string. When every
        // character was kept, the original string is returned rather than a new copy, so "abc"
        // comes back as the same instance.
        if (buf == null)
        {
            return string.Empty;
        }
        else
        {
            if (buf.Length == len)
            {
                buf = null;
                return source;
            }
            else
            {
                return buf.ToString();
            }
        }
    }
}
