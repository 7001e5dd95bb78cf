///////////////////////////////////////////////////
// 文件: LevelSceneBlock.cs
// 描述: 
//   关卡场景挡板,可以关闭怪物.
//   目前仅就怪物触发而言.
// 时间: 2016.3.20
///////////////////////////////////////////////////

using UnityEngine;

using NS_Level;

public class LevelSceneBlockProcess : MonoBehaviour
{
	public LevelSceneBlockAttr m_blockAttr;

	void Awake( )
	{
		// Listeners live from Awake until OnDestroy, so they stay registered while OpenDoor has
		// the block object deactivated.
		Messenger.AddListener<int, int>("MSG_LEVEL_TRIGGER_READY", new Callback<int, int>(On_MSG_LEVEL_TRIGGER_READY));
		Messenger.AddListener<int, int, int>("MSG_LEVEL_TRIGGER_DONE", new Callback<int, int, int>(On_MSG_LEVEL_TRIGGER_DONE));
        Messenger.AddListener("MSG_FORCE_HIDE_LEVEL_SCENE_BLOCK", new Callback(On_Force_Hide_Scene_Block));
	}
	
	void OnDestroy( )
	{
		Messenger.RemoveListener<int, int>("MSG_LEVEL_TRIGGER_READY", new Callback<int, int>(On_MSG_LEVEL_TRIGGER_READY));
		Messenger.RemoveListener<int, int, int>("MSG_LEVEL_TRIGGER_DONE", new Callback<int, int, int>(On_MSG_LEVEL_TRIGGER_DONE));
        Messenger.RemoveListener("MSG_FORCE_HIDE_LEVEL_SCENE_BLOCK", new Callback(On_Force_Hide_Scene_Block));
	}

	private void On_MSG_LEVEL_TRIGGER_READY(int nGroupID, int nFlockID)
	{
		// An Enabled setting reacts to a trigger becoming ready; open is tested first, so when
		// both sides name the same flock, the door opens.
		if(m_blockAttr.open == SceneBlockTrigger.Enabled && m_blockAttr.openFlockIndex == CalcToIndex(nGroupID, nFlockID))
		{
			OpenDoor( );
		}
		else if(m_blockAttr.close == SceneBlockTrigger.Enabled && m_blockAttr.closeFlockIndex == CalcToIndex(nGroupID, nFlockID))
		{
			CloseDoor( );
		}
	}

	private void On_MSG_LEVEL_TRIGGER_DONE(int nGroupID, int nFlockID, int nTriggerIndex)
	{
		// Triggered settings react only to MSG_LEVEL_TRIGGER_DONE, not to its script variant.
		if(m_blockAttr.open == SceneBlockTrigger.Triggered && m_blockAttr.openFlockIndex == CalcToIndex(nGroupID, nFlockID))
		{
			OpenDoor( );
		}
		else if(m_blockAttr.close == SceneBlockTrigger.Triggered && m_blockAttr.closeFlockIndex == CalcToIndex(nGroupID, nFlockID))
		{
			CloseDoor( );
		}
	}

	void OpenDoor( )
	{
		// Opening a door hides this block object; CloseDoor shows it again.
		gameObject.SetActive(false);
	}

	void CloseDoor( )
	{
		gameObject.SetActive(true);
	}

	int CalcToIndex(int nGroupID, int nFlockID)
	{
		// Example: group 3, flock 7 gives 307; keys stay distinct only while flock IDs remain
		// within 0 to 99.
		return nGroupID * 100 + nFlockID;
	}

    void On_Force_Hide_Scene_Block( )
    {
        OpenDoor( );
    }
}
