/*
 * Limited gift kinds. The only member is 1, the territory war.
 */
namespace cs
{
    public enum EnmLimitGiftType
    {
        ENM_LIMIT_GIFT_TYPE_TERRITORY = 1,// 疆域战
    }
}
