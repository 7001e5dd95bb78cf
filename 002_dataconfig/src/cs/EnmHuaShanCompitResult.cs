/*
 * Huashan match outcome: 0 no result, 1 win, 2 loss, 3 draw.
 */
namespace cs
{
    public enum EnmHuaShanCompitResult
    {
        ENM_HUA_SHAN_COMPET_RESULT_NULL = 0,/*无结果*/
        ENM_HUA_SHAN_COMPET_RESULT_WIN = 1,/*胜利*/
        ENM_HUA_SHAN_COMPET_RESULT_FAILED = 2,/*失败*/
        ENM_HUA_SHAN_COMPET_RESULT_DRAW = 3,/*平局*/
    }
}
