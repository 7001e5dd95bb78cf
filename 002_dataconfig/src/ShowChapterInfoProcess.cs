/*
 * Scene-loading step that asks the Lua function show_chapter_info_mgr.OnLevelLoading for a
 * duration. It completes immediately if the duration is zero or less. Otherwise it completes after
 * waiting that many seconds on a LuaClient coroutine, which Stop cancels.
 */
using Framework;
using LuaInterface;
using System.Collections;
using UnityEngine;

public class ShowChapterInfoProcess : SceneSystem.SceneProcessBase
{
    private Coroutine _coroutine;
    private float _duration;

    public override void Start()
    {
        _duration = LuaClient.GetMainState().Invoke<uint, float>("show_chapter_info_mgr.OnLevelLoading", SceneMgr.Instance.SceneId, true);
        if(_duration > 0)
        {
            _coroutine = LuaClient.Instance.StartCoroutine(WaitFinish());
        }
        else
        {
            Complete();
        }
    }

    public override void Stop()
    {
        if(_coroutine != null)
        {
            LuaClient.Instance.StopCoroutine(_coroutine);
            _coroutine = null;
        }
    }

    private IEnumerator WaitFinish()
    {
        yield return new WaitForSeconds(_duration);
        Complete();
    }
}
