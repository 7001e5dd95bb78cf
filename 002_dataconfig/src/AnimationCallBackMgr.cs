/*
 * Forwards a LevelEffectFinish call to Lua by dispatching the MSG_LEVEL_EFFECT_FINISH command
 * through LuaNotifier.
 */
using UnityEngine;

public class AnimationCallBackMgr : MonoBehaviour{

	public void LevelEffectFinish()
	{
		LuaNotifier.Instance.dispatchCmd("MSG_LEVEL_EFFECT_FINISH");
	}
}
