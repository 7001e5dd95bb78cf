using System.Collections.Generic;
using UnityEngine;

namespace Zentetra.Extensions
{
    /// <summary>
    /// Character conversion for text matching: a traditional Chinese character is taken as its
    /// simplified form, so that words stored in one script are found in the other. The table is the
    /// shipped data file Resources/LocalConfig/TSCharacters (OpenCC's one-to-one traditional to
    /// simplified characters: "traditional TAB simplified" a line, '#' lines are comments).
    /// </summary>
    public static class CharConver
    {
        const string TablePath = "LocalConfig/TSCharacters";

        static Dictionary<char, char> s_Map;

        /// <summary>The simplified form of c, or c itself when it has none.</summary>
        public static char GetSimp(char c)
        {
            if (s_Map == null)
            {
                var map = new Dictionary<char, char>();
                TextAsset table = Resources.Load<TextAsset>(TablePath);
                if (table != null)
                {
                    foreach (string line in table.text.Split('\n'))
                    {
                        if (line.Length >= 3 && line[0] != '#' && line[1] == '\t') map[line[0]] = line[2];
                    }
                }
                s_Map = map;
            }
            char s;
            return s_Map.TryGetValue(c, out s) ? s : c;
        }
    }
}
