/*
 * Pairs one leaf id with the GOInfo records that belong to it.
 */
using System.Collections.Generic;
using UnityEngine;
using LuaInterface;
using Framework;

namespace SceneLoad
{
    // 主要是只保留编辑器中读取 传到lua 再传回开发端 GOInfo
    public class AreaGoInfo
    {
        public int leafID;
        public List<GOInfo> LstGoInfo = new List<GOInfo>();
    }
}
