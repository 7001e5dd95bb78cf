/*
 * Scores as a percentage how closely a transcribed string matches an original, using the
 * Levenshtein edit distance between them, which is filled in with a dynamic-programming table.
 */
using UnityEngine;

public class MatchedDegree
{
    private static int min(int a, int b, int c)
    {
        if (a < b)
            if (a < c)
                return a;
            else
                return c;
        else
            if (b < c)
            return b;
        else
            return c;
    }

    /// <summary>
    /// _temp[i, j] holds the edits needed to turn the first i characters of A into the first j of
    /// B. Row and column 0 count pure deletions or insertions; a matching pair copies the diagonal
    /// value, otherwise the cell is one plus the cheapest of delete, insert or substitute.
    /// </summary>
    private static int compute_distance(
                char[] _strA, int _len_a,
                char[] _strB, int _len_b, int[,] _temp)
    {
        int i;
        for (i = 1; i <= _len_a; i++)
            _temp[i, 0] = i;
        for (i = 1; i <= _len_b; i++)
            _temp[0, i] = i;
        _temp[0, 0] = 0;
        for (i = 1; i <= _len_a; i++)
        {
            for (int j = 1; j <= _len_b; j++)
            {
                if (_strA[i - 1] == _strB[j - 1])
                {
                    _temp[i, j] = _temp[i - 1, j - 1];
                }
                else
                {
                    _temp[i, j] = min(_temp[i - 1, j] + 1, _temp[i, j - 1] + 1, _temp[i - 1, j - 1] + 1);
                }
            }
        }
        return _temp[_len_a, _len_b];
    }

    /**
    * @说明：获取匹配度
    */
    public static int GetMatchedDegree(string original, string transcribe)
    {
        int len_a, len_b;
        len_a = original.Length;
        len_b = transcribe.Length;
        int[,] temp = new int[len_a + 1, len_b + 1];
        char[] a = original.ToCharArray();
        char[] b = transcribe.ToCharArray();

        int distance = compute_distance(a, len_a, b, len_b, temp);
        // For example, original "kitten" and transcription "sitting" have distance 3, giving (6 -
        // 3) / 6 * 100 = 50. A distance larger than the original's length gives a negative score,
        // and the cast truncates toward zero.
        return (int)(((float)(len_a - distance) / len_a) * 100);
    }
}
