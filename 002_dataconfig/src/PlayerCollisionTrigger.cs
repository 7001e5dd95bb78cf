/*
 * Calls a Lua function when a collider with the compare tag ("Monster" by default) enters this
 * trigger. The function is named in the inspector or set through SetLuaFuc. The capsule collider
 * is switched on and off along with this component.
 */
using UnityEngine;
using LuaInterface;

public class PlayerCollisionTrigger : MonoBehaviour
{
	private LuaFunction OnTriggerEnterFunc;
	private LuaFunction OnTriggerExitFunc;
	
	[Tooltip("lua.funcName")]
	[SerializeField]
	private string luaAndFucName;

	private string compareTag = "Monster";
	private CapsuleCollider capsuleCollider;
    void Awake()
	{
        // The function is looked up in Awake. If the name was missing then, it is looked up again
        // when something enters the trigger.
        if (OnTriggerEnterFunc == null && !string.IsNullOrEmpty(luaAndFucName))
        {
            OnTriggerEnterFunc = LuaClient.GetMainState().GetFunction(luaAndFucName, true);
        }
        capsuleCollider = GetComponent<CapsuleCollider>();
	}

	void OnEnable()
	{
		// The collider follows this component's enabled state, so disabling the component stops
		// trigger calls.
		capsuleCollider.enabled = true;
    }

	void OnDisable()
	{
		capsuleCollider.enabled = false;
	}

    void OnTriggerEnter(Collider other)
	{
		if(other != null && other.CompareTag(compareTag))
		{
			//[兼容处理第一版本触发器上无相关的lua,类似监牢/地图通用]
			if (OnTriggerEnterFunc == null && !string.IsNullOrEmpty(luaAndFucName))
			{
				OnTriggerEnterFunc = LuaClient.GetMainState().GetFunction(luaAndFucName, true);
			}

			if (OnTriggerEnterFunc != null)
			{
				OnTriggerEnterFunc.BeginPCall();
    			// The entering collider is passed as the only argument.
    			OnTriggerEnterFunc.Push(other);
    			OnTriggerEnterFunc.PCall();
    			OnTriggerEnterFunc.EndPCall();
			}
		}
	}

	//提供给动态的
	public void SetLuaFuc(string tempLuaAndFucName,string tempCompareTag)
	{
		if (string.IsNullOrEmpty(tempLuaAndFucName))
			return;
		// The tag and function change only when a non-empty function name is given.
		this.compareTag = tempCompareTag;
		luaAndFucName = tempLuaAndFucName;
		OnTriggerEnterFunc = LuaClient.GetMainState().GetFunction(luaAndFucName, true);
	}
}
