// Not part of Unity: the project's tag manager settings (its tags and layer names), which the
// engine keeps in the project and this stand-in reads from the shipped plain settings file
// TagManager.txt under Application.dataPath: lines "tag <name>" and "layer <number> <name>"
// ('#' starts a comment line). LayerMask and GameObject.tag ask it.
using System.Collections.Generic;
using System.IO;

namespace UnityEngine.StandIn
{
    internal static class TagManager
    {
        /// <summary>The name of each of the 32 layers ("" for an unnamed one).</summary>
        internal static readonly string[] Layers = new string[32];
        static readonly HashSet<string> s_Tags = new HashSet<string>();

        static TagManager()
        {
            for (int i = 0; i < Layers.Length; i++) Layers[i] = "";
            string file = Path.Combine(Application.dataPath, "TagManager.txt");
            if (!File.Exists(file)) return;
            foreach (string line in File.ReadAllLines(file))
            {
                if (line.StartsWith("tag ")) s_Tags.Add(line.Substring(4).Trim());
                else if (line.StartsWith("layer "))
                {
                    string[] parts = line.Substring(6).Trim().Split(new[] { ' ' }, 2);
                    Layers[int.Parse(parts[0])] = parts[1].Trim();
                }
            }
        }

        /// <summary>Whether the project defines the tag.</summary>
        internal static bool IsTag(string tag) { return tag != null && s_Tags.Contains(tag); }
    }
}
