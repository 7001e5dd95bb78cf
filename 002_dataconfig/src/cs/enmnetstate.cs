/*
 * Four network states, 0 to 3; an unset EnmNetState is 0, which is ENM_NET_STATE_INIT.
 */
namespace cs
{
    public enum EnmNetState
    {
        ENM_NET_STATE_INIT                          = 0,    //网络状态初始化
	    ENM_NET_STATE_BLOCK                         = 1,    //网络状态极差
	    ENM_NET_STATE_MIDDLE                        = 2,    //网络状态一般
	    ENM_NET_STATE_NICE                          = 3,    //网络状态最佳
    };
}
