// Stand-in for AkBankManager (Wwise Unity integration): loads and unloads sound banks by name, counting
// references as the real one does. No bank file is read.
using System.Collections.Generic;

public static class AkBankManager
{
    static readonly Dictionary<string, int> s_Banks = new Dictionary<string, int>();

    public static void LoadBank(string name, bool decodeBank, bool saveDecodedBank)
    {
        int count;
        s_Banks.TryGetValue(name, out count);
        s_Banks[name] = count + 1;
    }

    public static void UnloadBank(string name)
    {
        int count;
        if (!s_Banks.TryGetValue(name, out count)) return;
        if (count <= 1) s_Banks.Remove(name);
        else s_Banks[name] = count - 1;
    }
}
