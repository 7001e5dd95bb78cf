using System;

namespace NS_Level
{
    /// <summary>
    /// A practice area of the open field and its grade.
    /// </summary>
    [Serializable]
    public class LevelPracticeArea
    {
        public NormalAttr normalAttr;
        public PracticeAreaType areaType;
    }
}
