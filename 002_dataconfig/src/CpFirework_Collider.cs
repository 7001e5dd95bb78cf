/*
 * When a collider tagged Player or OtherPlayer enters this trigger, it calls the Lua function
 * cp_nightplay_ui.OnTriggerEnter with no arguments.
 */
using UnityEngine;

public class CpFirework_Collider : MonoBehaviour {

	void OnTriggerEnter(Collider other)
	{
		if(other.tag == "Player" || other.tag == "OtherPlayer")
		{
			LuaInterface.LuaFunction triggerbody = LuaClient.GetMainState().GetFunction("cp_nightplay_ui.OnTriggerEnter", true);
			triggerbody.BeginPCall();
			triggerbody.PCall();
			triggerbody.EndPCall();
		}
	}
}
