/*
 * Shows text through Lua scenario_subtitle.Show on Start. Update hides the text and finishes once
 * DurationTime seconds have passed since the start stamp.
 */
using LuaInterface;

namespace Scenario
{
    public class ShowSubtitle : BaseAction
    {
        public string text;

        private float m_startTime;

        public float DurationTime
        {
            get;
            set;
        }
        public override void Start()
        {
            base.Start();

            m_startTime = UnityEngine.Time.time;
            LuaClient.GetMainState().Call<string>("scenario_subtitle.Show",text,true);
        }

        public override void Update(float timeNow)
        {
            base.Update(timeNow);

            // With DurationTime 0, the step ends on the first Update whose timeNow is later than
            // the start stamp.
            if (m_startTime + DurationTime < timeNow)
            {
                LuaClient.GetMainState().Call("scenario_subtitle.Hide",true);
                Finish();
            }
        }

    }
}
