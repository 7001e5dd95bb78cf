namespace cs
{
    public enum EnmHumanMacPvpType
    {
        ENM_HUMAN_MAC_PVP_TYPE_HUMAN = 0, ///<真人对真人 ///第一个角色主动pk第二个角色
        ENM_HUMAN_MAC_PVP_TYPE_ENEMY = 1, ///<真人对真人【仇人】 ///第一个角色主动pk第二个角色【仇人】
        ENM_HUMAN_MAC_PVP_TYPE_ARREST = 2, ///<真人抓逃犯 ///第一个角色主动pk第二个角色【逃犯】
        /// <summary>
        /// Only in this type does the second role start the fight against the first, the reverse of
        /// the other three.
        /// </summary>
        ENM_HUMAN_MAC_PVP_TYPE_FOUND_PLAYER = 3, ///<真人纠查员 ///第二个角色主动pk第一个角色【纠察员】
    }
}
