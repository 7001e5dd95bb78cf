using System;

namespace NS_Level
{
    /// <summary>
    /// A plain point of a level: random box, collect point or fishing point.
    /// </summary>
    [Serializable]
    public class LevelCommPoint
    {
        public int RoleID;
        public NormalAttr normalAttr;
        public CommPointType commPointType = CommPointType.Type_RandomBox;
    }
}
