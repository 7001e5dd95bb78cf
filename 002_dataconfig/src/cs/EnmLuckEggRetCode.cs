/*
 * Draw result codes; most sit near 520000, but one is just 3.
 */
namespace cs {
public  enum EnmLuckEggRetCode
{
	ENM_NO_ENOUGH_LUCKY_KEY = 520142,		
	ENM_CONFIG_WRONG = 520143,			
	ENM_ACTIVITY_NOT_START = 3,	
	ENM_FREE_DRAW_RUN_OUT = 520144,	
	ENM_HAVE_RECEIVED=520085,
	ENM_NOT_SATISFY_RECEIVE_CONDITION=520086,
}
}
