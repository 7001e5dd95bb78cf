using System;

namespace NS_Level
{
    /// <summary>
    /// A jump point of a level: the object shown, the switch it starts from and where it leads.
    /// </summary>
    [Serializable]
    public class LevelSceneSwitch
    {
        public int RoleID;
        public int switchID;
        public int switchEndID;
        public NormalAttr normalAttr;
    }
}
