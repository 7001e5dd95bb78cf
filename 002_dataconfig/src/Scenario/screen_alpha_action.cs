/*
 * Drives full-screen overlays through Lua and finishes immediately without waiting for them.
 * ScreenAlphaAction sends From, To, Duration, IsKeepShow and BgColor. ScreenBlockAction shows or
 * hides a screen block.
 */
using LuaInterface;


namespace Scenario
{
    public class ScreenAlphaAction : BaseAction
    {
        public float From;
        public float To =1.0f;
        public float Duration = 1.0f;
        public bool IsBlack = true;         //true:显示黑屏      false:显示透明屏
        public bool IsKeepShow;
        public bool useKD;

        public UnityEngine.Color BgColor;
        public override void Start()
        {
            base.Start();

            // useKD selects scenario_screen.Show, and otherwise scenario_screen_nkd.Show; both
            // receive the same arguments.
            string method = useKD ? "scenario_screen.Show" : "scenario_screen_nkd.Show";
            LuaClient.GetMainState().Call<float, float, float, bool, UnityEngine.Color>
                (method, From, To, Duration, IsKeepShow, BgColor, true);
            Finish();
        }
    }


    //添加一个屏幕阻断。
    public class ScreenBlockAction : BaseAction
    {
        public bool isActive;
        public override void Start()
        {
            base.Start();

            // isActive true calls scenario_block.Show and false calls scenario_block.Hide, with no
            // further arguments.
            string method = isActive ? "scenario_block.Show" : "scenario_block.Hide";
            LuaClient.GetMainState().Call(method, true);
            Finish();
        }
    }
}
