/*
 * Detects drift between local elapsed time and server time on each heartbeat. The first heartbeat
 * after a reset records a server timestamp and a local realtime mark. Later heartbeats project
 * server time as that mark plus the local seconds elapsed, then compare the projection with the
 * current server timestamp. A gap above three seconds counts as an error and takes new marks; the
 * fourth error shows a Lua message box and clears all state. Regaining focus also clears it.
 */
using UnityEngine;
using LuaInterface;

/// <summary>
/// 时间修改检测类
/// </summary>
public class TimeCheater : MonoBehaviour, ICheater
{
    private const uint MAX_ERROR_TIME = 3;              //单次时间校验,本地服务器时间之差所允许的最大值(秒)
    private const uint MAX_ERROR_NUMBERS = 3;           //最大允许发生几次

    private uint mCurErrorNumbers = 0;                  //当前错误次数
    private uint mLocalMarkTime = 0;                    //本地上一次基准时间
    private uint mServerMarkTime = 0;                   //服务器上一次基准时间
    private bool mShowNotice = false;

    public void Initialize()
    {
        Messenger.AddListener("MSG_HEART_BEAT", CheckTime);
    }

    public void UnInitialize()
    {
        Messenger.RemoveListener("MSG_HEART_BEAT", CheckTime);
        mLocalMarkTime = 0;
        mServerMarkTime = 0;
        mCurErrorNumbers = 0;
        mShowNotice = false;
    }

    void OnApplicationQuit()
    {
        // The object is destroyed on quit only when the platform info reports that quitting is
        // allowed.
        if(!QQPlatformInfo.GetInstance().GetIsCanQuitGame())
        {
            return;
        }

        DestroyImmediate(gameObject);
    }

    void OnApplicationFocus(bool focus)
    {
        //这里重置一些标志信息
        if (focus)
        {
            // Clearing the marks makes the next heartbeat take fresh baselines for both clocks.
            ResetData();
        }
    }

    void CheckTime()
    {
        //如果是第一次
        if (mServerMarkTime == 0)
        {
            mServerMarkTime = Network.NetEngine.srvtimestamp;
        }
        if (mLocalMarkTime == 0)
        {
            mLocalMarkTime = (uint)Time.realtimeSinceStartup;
        }

        // For example, a server mark of 1000, a local mark of 50 and a realtime of 60 project
        // 1010; a server time of 1014 gives a gap of 4 > 3, which is an error. The two-branch
        // comparison subtracts the smaller value from the larger, so the unsigned difference
        // cannot wrap.
        uint LocalServerSubMark = mServerMarkTime + (uint)Time.realtimeSinceStartup - mLocalMarkTime;
        uint cur_srv_time = Network.NetEngine.srvtimestamp;
        if (LocalServerSubMark > cur_srv_time)
        {
            if ((LocalServerSubMark - cur_srv_time) > MAX_ERROR_TIME)
            {
                HandleTimeError(LocalServerSubMark, cur_srv_time);
            }
        }
        else if (LocalServerSubMark < cur_srv_time)
        {
            if ((cur_srv_time - LocalServerSubMark) > MAX_ERROR_TIME)
            {
                HandleTimeError(LocalServerSubMark, cur_srv_time);
            }
        }
    }

    void HandleTimeError(uint local, uint server)
    {
        //如果连续发生三次了,就弹出个框
        if (mCurErrorNumbers < MAX_ERROR_NUMBERS)
        {
            //继续计时
            mServerMarkTime = Network.NetEngine.srvtimestamp;
            mLocalMarkTime = (uint)Time.realtimeSinceStartup;
            mCurErrorNumbers++;
            return;
        }

        ShowNotice(local, server);
    }

    void ResetData()
    {
        mLocalMarkTime = 0;
        mServerMarkTime = 0;
        mCurErrorNumbers = 0;
        mShowNotice = false;
    }

    void ShowNotice(uint cur, uint svr)
    {
        if (mShowNotice)
        {
            return;
        }

        LuaFunction func = LuaClient.GetMainState().GetFunction("message_box.Show");
        if (func != null)
        {
            string str = "出现数据同步异常，请重启客户端！";
            func.BeginPCall();
            func.Push("提示");
            func.Push(str);
            func.Push(1);
            func.PCall();
            func.EndPCall();
        }
        // Resetting after the notice restarts both the baselines and the error count.
        ResetData();
    }
}
