using System;

namespace NS_Level
{
    /// <summary>
    /// A mirror (image map) trigger placed in a level.
    /// </summary>
    [Serializable]
    public class LevelImageTrigger
    {
        public int RoleID;
        public NormalAttr normalAttr;
        public int batchBelongIdx;
    }
}
