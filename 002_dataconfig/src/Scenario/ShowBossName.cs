/*
 * Shows or closes the boss name banner and can hold the scenario for the display time. The config
 * comes from BossId when positive; if that is missing or invalid, it comes from the owner when
 * that is a monster with data. A negative showTime closes the banner, and zero shows it; both
 * finish at once. A positive showTime shows the banner and leaves Update to finish the step.
 */
using LuaInterface;


namespace Scenario
{
    public class ShowBossName : BaseAction
    {

        public int BossId = -1;
        public float showTime;
        private float m_StartTime;


        public override void Start()
        {
            base.Start();
            m_StartTime = UnityEngine.Time.time;
            dataconfig.MonsterProperty monsterProperty = dataconfig.MonsterProperty.DummyObj;
            if (BossId > 0)
            {
                monsterProperty = Framework.GameKernel.GetDataCenter().GetResBinData().GetMonsterAttrByID(BossId);
            }

            // The fallback to the owner actor applies both when BossId is not positive and when
            // its lookup fails.
            if (monsterProperty.Invalid())
            {
                NS_Monster.Monster theMonster = OwnerActor as NS_Monster.Monster;
                if (theMonster != null && theMonster.GetMonsterData() != null)
                {
                    monsterProperty = theMonster.GetMonsterData().GetConfigBaseInfoAttr();
                }
            }

            // With no valid config, nothing is shown, but the showTime rules below still decide
            // when the step ends.
            if (!monsterProperty.Invalid())
            {
                if (showTime < 0)
                {
                    LuaClient.GetMainState().Call("boss_name_ui.Close", true);
                }
                else
                {
                    LuaClient.GetMainState().Call<string, int, float>("boss_name_ui.Show", monsterProperty.name, monsterProperty.bossInfo, showTime,true);
                }
            }

            if (showTime <= 0)
            {
                Finish();
            }
        }

        public override void Update(float timeNow)
        {
            base.Update(timeNow);
            if (showTime > 0)
            {
                // This uses Time.time, like the start stamp: showTime 3 started at 10.0 ends on
                // the first frame after 13.0.
                if (UnityEngine.Time.time - m_StartTime > showTime)
                {
                    Finish();
                }
            }

        }


    }
}
