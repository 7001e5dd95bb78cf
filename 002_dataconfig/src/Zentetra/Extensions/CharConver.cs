using System.Collections.Generic;

namespace Zentetra.Extensions
{
    /// <summary>
    /// Character conversion for text matching: a traditional Chinese character is taken as its
    /// simplified form, so that words stored in one script are found in the other.
    /// </summary>
    public static class CharConver
    {
        // Pairs of (traditional, simplified) characters, position by position.
        const string Traditional = "個們來時們說國會這過對還學開關長問間頭體東車門馬鳥魚見貝風飛語話讀書買賣電腦網絡愛發現實際經濟歡樂動點進後從無與當義";
        const string Simplified = "个们来时们说国会这过对还学开关长问间头体东车门马鸟鱼见贝风飞语话读书买卖电脑网络爱发现实际经济欢乐动点进后从无与当义";

        static Dictionary<char, char> s_Map;

        /// <summary>The simplified form of c, or c itself when it has none.</summary>
        public static char GetSimp(char c)
        {
            if (s_Map == null)
            {
                var map = new Dictionary<char, char>();
                for (int i = 0; i < Traditional.Length && i < Simplified.Length; i++) map[Traditional[i]] = Simplified[i];
                s_Map = map;
            }
            char s;
            return s_Map.TryGetValue(c, out s) ? s : c;
        }
    }
}
