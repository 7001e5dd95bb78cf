using UnityEngine;

namespace NS_Player
{
    /// <summary>
    /// 技能按钮枚举，作为技能按钮的索引
    /// </summary>
    public enum EnumSkillGrp
    {
        eNormalBtnIndex = 0,//普通按钮
        eFirstBtnIndex  = 1,//第一个大招
        eSecondBtnIndex = 2,//第二个大招
        eThirdBtnIndex  = 3,//第三个大招
        eFourthBtnIndex = 4,//第四个大招
        eDodgeBrnIndex  = 5,//闪避按钮
        eAngerBtnIndex  = 6,//怒气按钮
        /// <summary>
        /// eMaxBtnIndex is 7, the button count, so valid button indices are 0 to 6.
        /// </summary>
        eMaxBtnIndex    = 7,//技能按钮数量
    }
}
