/*
 * Sets attKey to 346, ePT_DODGE per its comment, before the base setup, so the percentage amounts
 * computed by BuffAttrByKey go to that key. Setup runs only for locally added buffs.
 */
using UnityEngine;
using LuaInterface;
using NS_SkillSys;

namespace NS_Battle
{
	/// <summary>
	/// 根据玩家属性百分比增加敌人的闪避
	/// </summary>
	public class BuffFinalDodgeByKey : BuffAttrByKey
	{
        // 加Buff 装配初始化
        protected override void Init()
        {
            attKey = 346;//ePT_DODGE
            base.Init();
            if (!SrvAdd)
            {
                InitBuffAttr();
            }

        }

        protected override void InitBuffAttr()
        {
            base.InitBuffAttr();
        }

        //BUFF 过期退出
        public override void NeedExcuteIfQuit()
        {
            base.NeedExcuteIfQuit();
        }
    }
}
