namespace cs
{
    /// <summary>
    /// Value 2 has no member; only 0, 1, 3 and 4 are named actions.
    /// </summary>
    public enum EnmHaloType
    {
        ENM_HALO_ACTION_UNLOCK = 0, ///< 解锁
        ENM_HALO_ACTION_DRESS = 1, ///< 装扮 1 封装扮保持与详细模型逻辑状态一致
        ENM_HALO_ACTION_USER = 3, ///< 使用 3.
        ENM_HALO_ACTION_SELECT = 4, ///< 选中
    }
}
