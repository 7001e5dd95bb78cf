/*
 * Five move outcome codes, 1 to 5; default 0 matches none of them.
 */
namespace cs
{
    public enum EnmMoveToType
    {
        ENM_MOVE_TO_FAIL        = 1,   //失败
	    ENM_MOVE_TO_SAMVE_POS   = 2,//原地移动失败
	    ENM_MOVE_TO_NEAR_TARGET_POS = 3, //目的点附近
	    ENM_MOVE_TO_NEAR_SRC_POS    = 4, //可召唤地点附近
	    ENM_MOVE_TO_SUCCESS         = 5, //目的点
    };
}
