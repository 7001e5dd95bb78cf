namespace cs
{
    /// <summary>
    /// Only 0 and 1 are named, standing for refusal and agreement.
    /// </summary>
    public enum EnmIsAgreeStartWedding///是否可以开始婚礼反射 并直接断开网络链接
    {
        ENM_NOT_AGREE_START_WEDDING = 0,///不同意
        ENM_AGREE_START_WEDDING = 1,///同意
    }
}
