/*
 * Player count rule for a level: 1 single player, 2 multiplayer, 3 either.
 */
namespace cs
{
    public enum EnmLevelNumType
    {
        EnmSingleType = 1,//!< 单人
        EnmOMultiType = 2,//!< 多人
        EnmSingleOrMultiType = 3,///<！单人或多人
    }
}
