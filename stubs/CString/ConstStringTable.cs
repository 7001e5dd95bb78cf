// Stand-in for ConstStringTable (CString library): shared constant strings, here the two-digit
// time fields ("00".."59") used when formatting dates without garbage.
public static class ConstStringTable
{
    private static readonly string[] s_Time = Build();

    private static string[] Build()
    {
        string[] table = new string[100];
        for (int i = 0; i < table.Length; i++)
        {
            table[i] = string.Intern(i.ToString("00"));
        }
        return table;
    }

    public static string GetTimeIntern(int value)
    {
        if (value >= 0 && value < s_Time.Length)
        {
            return s_Time[value];
        }
        return value.ToString();
    }
}
