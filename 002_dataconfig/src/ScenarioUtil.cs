/*
 * Reads the scenario state from the Lua function scenario_mgr_copy.GetSCEState, returning 0 when
 * that function is not found.
 */
using UnityEngine;
using LuaInterface;

public static class ScenarioUtil
{
		[NoToLua]
		/// <summary>
		/// 获取剧情状态
		/// 0，空闲
		/// 4，故事播放中
		/// 5，寻路中
		/// 1，战斗中
		/// </summary>
		public static int GetScenarioState ()
		{
				string funName = "scenario_mgr_copy.GetSCEState";
				LuaFunction luaFunc = LuaClient.GetMainState ().GetFunction (funName);
				if (luaFunc != null) {
						return luaFunc.Invoke<int>();
				} else {
						return 0;
				}
		}
}
