/*
 * Three grade tiers numbered 1 to 3: primary, middle and advanced, with no zero member.
 */
namespace cs
{
    public enum EnmGradeDivide
    {
        ENM_GRADE_DIVIDE_PRIMARY = 1,
        ENM_GRADE_DIVIDE_MIDDLE = 2,
        ENM_GRADE_DIVIDE_ADVANCED = 3
    }
}
