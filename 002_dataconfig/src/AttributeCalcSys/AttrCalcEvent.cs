namespace AttributeCalcSys
{
    /// <summary>
    /// 属性计算系统事件
    /// </summary>
    public class AttrCalcEvent
    {
        /// <summary>
        /// 无
        /// </summary>
        public const uint ENUM_None = 3000;
        /// <summary>
        /// 刷新Buff影响的属性
        /// </summary>
        public const uint ENUM_RefreshBuff = 3001;
        /// <summary>
        /// 刷新外部属性
        /// </summary>
        public const uint ENUM_Refresh = 3002;
    }
}
