/*
 * Use flag for goods: 0 cannot be used, 1 indirect use, 2 direct use.
 */
namespace cs
{
    public enum EnmGoodsUseFlag
    {
        ENM_CANNOT_USE = 0,/**< 不可以使用 */
        ENM_INDIRECT_USE = 1,/**< 能间接使用 */
        ENM_DIRECT_USE = 2/**< 能直接使用 */
    }
}
