/*
 * Starts a scenario through Lua builder functions without waiting for it to end.
 * StartUSequencerScenario passes index, running time and duration to scenario_sequence_builder.
 * StartTimeLineScenario passes index, name, position and rotation to scenario_timeline_builder.
 */
using LuaInterface;

namespace Scenario
{
    public class StartUSequencerScenario : BaseAction
    {
        public int scenario_index;
        public float runningTime;

        /// <summary>
        /// Defaults to -1 and is passed to Lua unchanged, like runningTime.
        /// </summary>
        public float duration = -1f;

        public override void Start()
        {
            base.Start();
            LuaClient.GetMainState().Call<int, float, float>("scenario_sequence_builder.start_scenario", scenario_index, runningTime, duration,true);
            Finish();
        }
    }

    public class StartTimeLineScenario : BaseAction
    {

        public int scenario_index;
        public string scenario_name = "";
        public UnityEngine.Vector3 scenario_pos;
        /// <summary>
        /// The rotation is sent as a Vector3 together with scenario_pos in the same call.
        /// </summary>
        public UnityEngine.Vector3 scenario_rotation = UnityEngine.Vector3.zero;

        public override void Start()
        {
            base.Start();
            LuaClient.GetMainState().Call<int, string, UnityEngine.Vector3, UnityEngine.Vector3>("scenario_timeline_builder.start_scenario", scenario_index, scenario_name, scenario_pos, scenario_rotation, true);
            Finish();
        }
    }
}
