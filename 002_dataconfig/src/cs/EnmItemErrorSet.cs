namespace cs
{
    /// <summary>
    /// 道具相关的错误
    /// </summary>
    public enum EnmItemErrorSet
    {
        ///<成功
        Enm_Success = 0,

        /// <summary>
        /// Codes come from several blocks: 1000xx for bag and items, 1100xx for money, 4100xx for
        /// gem holes, 6000xx for the golden box, 25xxxxx for pay boxes and selling, and 13000000
        /// and above for later features. Values are not sorted, so adding one means checking every
        /// block for a clash.
        /// </summary>
        Enm_Equip_Not_Exist = 100020,///<不存在此 - 装备
        Enm_Good_Not_Exist = 100021,///<不存在此道具

        ///<背包 - 背包已满
        Enm_Bag_Is_Full = 100003,
        /// <summary>
        /// The copper shortage code is 100001. The gold (110001) and coin (110044) shortage codes
        /// sit in a separate block further down.
        /// </summary>
        Enm_Copper_Money_Not_Enough = 100001,///<铜钱币 - 不够

        /// 合成 - 强化 - 主要材料不足
        Enm_Main_Mate_Not_Enough = 100004,

        ///升级 - 小于穿戴级（以前装备最基本属性为此字段）
        Enm_Less_Than_PutOn_Grade = 100009,

        ///羽化 - 辅助材料不足
        Enm_Senior_Mate_Not_Enough = 100006,

        ///背包 - 临时栏有东西
        Enm_Temp_Bag_Has_Item = 100007,

        ///洗练 吸收装备与被洗练装备不同
        Enm_Not_Same_Equip = 100014,
        ///未找到该属性
        Enm_Not_AttrID = 100013,
        ///强化 - 继承 - 转移, 被强化装备与被转移装备不一致
        Enm_Quenching_Diff_Equip = 100016,
        ///使用物品 - 修行值不足
        Enm_Use_Good_NotEnough_Grade = 100017,

        ///使用物品 - 使用时间不足
        Enm_Use_Good_NotEnough_Time = 100032,

        ///强化 - 转移 - 使用一个可以强化的装备
        Enm_Quen_Use_Equip_Prop = 100011,

        ///装备被锁定
        Enm_Equip_Locked = 100027,

        ///装备未锁定
        Enm_Equip_unLocked = 100024,

        ///出售的个数大于拥有的
        Enm_Sell_Count_Greater_Have = 100028,

        ///出售的商品数量为0
        Enm_Sell_Items_Is_Zero = 100030,

        ///【请先将装备锁定】
        Enm_Lock_Equip = 100029,

        ///强化或铸魂 - 等级不足
        Enm_Forge_Quenching_Not_Enough_Grade = 100010,

        ///扩展背包已达上限
        Enm_ExpandBag_Limit = 100033,

        ///金钱不足
        Enm_Gold_Money_Not_Enough = 110001,
        /////< 人民币不足
        Enm_Coin_Money_Not_Enough = 110044,
        /// < 道具不能扩充背包
        Enm_Prop_Cannot_ExpandBag = 100035,
        /// < 材料不足
        Enm_Material_Not_Enough = 100034,
        ///道具不可出售
        Enm_Item_Cannot_Sell = 100036,

        ///打开事发空道具
        Enm_Item_Open_Gift_Empty = 100043,

        ///背包满了-不能提取物品
        Enm_Bag_Is_Full_Cannot_Lift_Goods = 100045,

        ///作为邮件的形式发送到邮箱中
        Enm_Bag_Is_Full_Send_Mail = 100051,

        ///装备的职业或性别不匹配
        Enm_Error_Equip_For_Carrer = 100059,

        ///金钱超过上限
        Enm_Money_Limit = 3000000,

        ////< 装备的孔已被镶嵌
        Enm_Equip_Hole_Filled = 410000,
        ////< 装备的孔已满
        Enm_Equip_Hole_Full = 410001,
        ///对应类型的孔不存在
        Enm_Equip_Hole_Type_Error = 410002,
        ////< 灵石已满，不能镶嵌
        Enm_LingShi_Full = 410003,
        ///拆除灵石需要增加的金钱不足
        Enm_Remove_LingShi_Money_Less = 410010,

        /// < 没有黄金钥匙
        Enm_Not_GoldenKey = 600025,
        /// < 打开黄金大礼包包事发
        Enm_Item_Open_GoldenBox_Empty = 600026,

        // 世界boss
        Enm_WorldBoss_Times_Full = 950110, ///< 世界boss次数已满

        ///宝箱钥匙数量不足
        ENM_PAYBOX_NOTENOUGH_MONEY = 2500110,

        ///限时体验卡中，没有 - 礼金了
        ENM_PAYBOX_NOTENOUGH_ITEM = 2500111,

        ////< 出售列表中有相同的槽位
        ENM_Sell_Items_Slot_Repeat = 2500225,
        ////< 出售列表中传入的槽位不正确
        ENM_Sell_Items_Slot_Error = 2500226,
        ////< 没有此可移动宝宝的配置
        ENM_Sell_Items_No_Config = 2500227,
        ///物品等级过高
        Enm_Item_Level_Too_High = 2500258,

        ////< 保留此未解锁
        ENM_REBIRTHTIME_NOT_ENOUGH_TO_UNLOCKED = 13000000,
        ////< 保留此已解锁
        ENM_REBIRTHTIME_IS_UNLOCKED = 13000001,

        ///道具已过期
        Enm_Good_Expired = 21100018,

        ///体验商品不可使用/不可出售
        Enm_Item_Not_Use_Goods = 21400123,

        ///永久经验丹不可重复使用
        Enm_ExpPotion_Have_Forever_Effect = 21400124,

        ////< 玩家身上buff时间已超过20小时
        Enm_ExpPotion_Buff_Time_Too_Long = 21500988,
        ////< 玩家已使用过一个了
        Enm_ExpPotion_Use_More_Than_One = 21500989,

        /// <summary>
        /// Per its note, this applies to both selling and using an item once the remaining refresh
        /// time is exceeded.
        /// </summary>
        Enm_KingFight_TimeLimit = 2600095,//出售，使用道具时，超过剩余刷新时间

        Enm_OnlineBox_Countdown_Not_Over = 21500728,//功能：物品秘籍，含义：倒计时未归零， 值：<21500728>

        Enm_Incorrect_Usage_Time = 21501081, ///<使用时机不正确，channel[21501081]<msg>

        /// <summary>
        /// The only negative code. It marks a system error rather than an item rule, while zero
        /// remains success.
        /// </summary>
        Enm_Error = -1,///<系统错误
    }
}
