/*
 * Shows or hides game UI by sending ShowUI as LuaNotifier commands and, for some messages, as
 * Messenger broadcasts too. Each step finishes immediately.
 */
using LuaInterface;

namespace Scenario
{
    public class SwitchHideShowFightUI : BaseAction
    {

        public bool ShowUI;
        public int _Type;
        public override void Start()
        {
            base.Start();
            // _Type 0 toggles fight UI, main UI and the auto-equip state. 1 toggles only the fight
            // UI, and 2 only the main UI. Any other value sends nothing but still finishes.
            switch (_Type)
            {
                case 0:
                    {
                        // Fight UI messages go to both channels so listeners on either side react.
                        // Main UI and auto-equip messages go only to LuaNotifier.
                        LuaNotifier.Instance.dispatchCmd<bool>("MSG_SWICH_SHOW_HIDE_FIGHT_UI", ShowUI);
                        Messenger.Broadcast<bool>("MSG_SWICH_SHOW_HIDE_FIGHT_UI", ShowUI);

                        LuaNotifier.Instance.dispatchCmd<bool>("MSG_SWICH_SHOW_HIDE_MAIN_UI", ShowUI);
                        LuaNotifier.Instance.dispatchCmd<bool>("MSG_AUTOEQUIP_SHOW_STATE", ShowUI);
                    }
                    break;
                case 1:
                    {
                        LuaNotifier.Instance.dispatchCmd<bool>("MSG_SWICH_SHOW_HIDE_FIGHT_UI", ShowUI);
                        Messenger.Broadcast<bool>("MSG_SWICH_SHOW_HIDE_FIGHT_UI", ShowUI);
                    }

                    break;
                case 2:
                    {
                        LuaNotifier.Instance.dispatchCmd<bool>("MSG_SWICH_SHOW_HIDE_MAIN_UI", ShowUI);
                    }
                    break;
            }

            Finish();
        }
    }

    //显示隐藏-特效界面之上-副本开始时候 界面
    public class SwitchHideShowPrthfiding : BaseAction
    {

        public bool ShowUI;
        public override void Start()
        {
            base.Start();
            // The same state goes to LuaNotifier and Messenger under one message name.
            LuaNotifier.Instance.dispatchCmd<bool>("MSG_PRTHFIDING_ANIMATION_STATE", ShowUI);
            Messenger.Broadcast<bool>("MSG_PRTHFIDING_ANIMATION_STATE", ShowUI);
            Finish();
        }
    }


}
