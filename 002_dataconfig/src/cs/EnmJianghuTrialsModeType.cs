namespace cs
{
    public enum EnmJianghuTrialsModeType
    {
        ENM_JHLL_DRINK_MODE = 0,//宝宝替身
        ENM_JHLL_SHORTSHOP_MODE = 1,///<光环近身敌人禁用
        ENM_JHLL_MP_REGEN_MODE = 2,///<耐久减半
        ENM_JHLL_LIMIT_MODE = 3,///<禁用辅助技能
        ENM_JHLL_PROTECT_MODE = 4,///<近身无保护罩
        ENM_JHLL_NORMAL_MODE = 5,///<无影响
        /// <summary>
        /// 6 equals the number of modes, 0 to 5. A mode added before it would need this value
        /// raised.
        /// </summary>
        ENM_JHLL_MAX_MODE = 6,///<最大相关数
    }
}
