/*
 * Action kinds that advance library tasks, keyed 0 to 15, where 0 is the null action and the
 * others are player activities.
 */
namespace cs
{
    public enum EnmLibraryTaskActionType
    {
        ENM_LIB_TASK_ACTION_TYPE_NULL = 0,
                ENM_LIB_TASK_ACTION_TYPE_LEVELUP = 1, ///<人物升级
        ENM_LIB_TASK_ACTION_TYPE_ENTER_SKYROOM = 2, ///<参与天界之战
        ENM_LIB_TASK_ACTION_TYPE_ROB_SKYROOM = 3, ///<夺取仙果
        ENM_LIB_TASK_ACTION_TYPE_HERO_CHANLLENGE = 4, ///<天界试炼
        ENM_LIB_TASK_ACTION_TYPE_XLJD = 5, ///<秘境降妖
        ENM_LIB_TASK_ACTION_TYPE_LDMJ_ENTER = 6, ///<参与乱斗秘境
        /// <summary>
        /// Value 7 is skipped: the chaos realm actions go from 6 straight to 8.
        /// </summary>
        ENM_LIB_TASK_ACTION_TYPE_LDMJ_HELP_KILL_PLAYER = 8, ///<乱斗秘境-协助杀敌
        ENM_LIB_TASK_ACTION_TYPE_LDMJ_KILL_PLAYER = 9, ///<乱斗秘境-击败对手
        ENM_LIB_TASK_ACTION_TYPE_ZHUANGZHOUENTER = 10, ///<庄周秘识：参与活动
        ENM_LIB_TASK_ACITON_TYPE_ZHUANGZHOU_LAYER = 11, ///<庄周秘识：击败指定层数首领
        ENM_LIB_TASK_ACTION_TYPE_ZHUANGZHOU_KILL_BOSS = 12, ///<庄周秘识：击杀首领
        ENM_LIB_TASK_ACTION_TYPE_ZHUANGZHOU_KILL_SMALLMONSTER = 13,///<庄周秘识：击杀小怪
        /// <summary>
        /// From 8 onward the codes are contiguous up to 15.
        /// </summary>
        ENM_LIB_TASK_ACTION_TYPE_HUMAN_MAC_CANYU = 14, ///<伏魔榜任务：参与伏魔榜活动
        ENM_LIB_TASK_ACTION_TYPE_FAIRYLAND = 15, ///<参与仙境奇缘
    }
}
