/*
 * Starts a scenario through Lua the first time any collider enters, without checking its tag; the
 * "_once" Lua function is chosen when onlyPlayOnce is set. _hasTriggered is set even when the id
 * is empty or the function is missing, so each component fires at most once.
 */
using UnityEngine;
using LuaInterface;

/// <summary>
/// 剧情触发条件类
/// </summary>
public class ScenarioTrigger : MonoBehaviour
{
		/// <summary>
		/// 当前剧情的ID
		/// </summary>
		public string scenarioId = "";

		/// <summary>
		/// 是否只播放一次
		/// </summary>
		public bool onlyPlayOnce = false;

		bool _hasTriggered = false;

		void OnTriggerEnter (Collider other)
		{
				if (!_hasTriggered) {
						if (!string.IsNullOrEmpty (scenarioId)) {
								string funName = "scenario_mgr_copy.start_scenario";
								if (onlyPlayOnce) {
										funName = "scenario_mgr_copy.start_scenario_once";
								} 
								LuaFunction startScenarioFunc = null;
								startScenarioFunc = LuaClient.GetMainState ().GetFunction (funName);
				
								if (startScenarioFunc != null) {
										// Begin, push, call and end must run in this order;
										// Dispose then releases the function reference.
										startScenarioFunc.BeginPCall ();
										startScenarioFunc.Push (scenarioId);
		
										startScenarioFunc.PCall ();
										startScenarioFunc.EndPCall ();
										startScenarioFunc.Dispose ();
										startScenarioFunc = null;

								}
						}
						_hasTriggered = true;
				}
		}


}
