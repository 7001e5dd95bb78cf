/*
 * Holds a list of ConfigFenBao rows; the constructor keeps the caller's list reference rather than
 * a copy.
 */
using System.Collections.Generic;
using UnityEngine;

namespace dataconfig
{
    public class ConfigFenBaoArray
    {
        public readonly List<ConfigFenBao> items;

        public ConfigFenBaoArray(List<ConfigFenBao> data)
        {
            items = data;
        }
    }

}
