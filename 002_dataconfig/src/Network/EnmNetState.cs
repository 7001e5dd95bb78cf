/*
 * Network quality levels 0 to 3. After the init value, a higher value means a better network.
 */
using UnityEngine;

namespace Network
{
    public enum EnmNetState
    {
        ENM_NET_STATE_INIT 		= 0,		 //初始化阶段
		ENM_NET_STATE_BLOCK 	= 1,		 //糟糕的网络
		ENM_NET_STATE_MIDDLE 	= 2,		 //中等网路
		ENM_NET_STATE_NICE 		= 3,		 //良好网路
    }
}
