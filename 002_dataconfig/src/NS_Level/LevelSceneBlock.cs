using System;

namespace NS_Level
{
    /// <summary>
    /// A barrier of a level with the rule that opens and closes it.
    /// </summary>
    [Serializable]
    public class LevelSceneBlock
    {
        public int RoleID;
        public NormalAttr normalAttr;
        public LevelSceneBlockAttr Attr;
    }
}
