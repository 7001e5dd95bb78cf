/*
 * Match kinds numbered 1 to 4, with ENM_MATCH_TYPE_MAX at 5, one above the largest.
 */
namespace cs {
// ///匹配类型
public enum EnmMatchType {
        ENM_MATCH_TYPE_SMALL_BOSS        = 1,	///野外boss专用
        ENM_MATCH_TYPE_NORMAL         	 = 2,	///普通匹配
        ENM_MATCH_TYPE_MATCH_ASK         = 3,	///好友切磋
	
	
// 自动匹配
		ENM_MATCH_TYPE_AUTO					= 4,
	ENM_MATCH_TYPE_MAX					= 5,
}
}
