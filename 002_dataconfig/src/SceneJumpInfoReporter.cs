/*
 * Names the main stages and finer sub-stages of a scene jump, and keeps one shared profiler
 * instance for timing them. SceneJumpProfile holds the source and destination scene names, a list
 * of main time points that each carry their own sub-point list, summary values keyed by string,
 * and the label tables for stages, sub-stages and device tiers. Callers reach it through Instance,
 * and SetSubNames lets them replace the sub-stage labels.
 */
using System.Collections.Generic;
using UnityEngine;


public enum SceneJumpTimePoint
{
    SCENE_JUMP_1_BASE                   = 0,        //跳转开始
    SCENE_JUMP_2_CLEAR                  = 1,
    SCENE_JUMP_3_GET_SCENE_LOAD_INFO    = 2,
    SCENE_JUMP_4_LOADINGSCENE           = 3,        // loading场景加载完
    SCENE_JUMP_5_LOADING_UI             = 4,
    SCENE_JUMP_6_CHAPTER_UI             = 5,
    SCENE_JUMP_7_SCENE_LOAD             = 6,        //场景基础资源加载完，开始加载场景中的预加载部分并初始化完毕
    SCENE_JUMP_8_PREFAIB_LOAD           = 7,
    SCENE_JUMP_8_PREFAIB_LOAD_INIT      = 8,
    SCENE_JUMP_9_LUA_EVENT_RECEIVE      = 9,
    SCENE_JUMP_10_LUA_START             = 10,
    SCENE_JUMP_11_LUA_INIT_OVER         = 11,
    SCENE_JUMP_12_END                   = 12,       //loading ui结束，跳转也就结束了
    /// <summary>
    /// One past the last real stage: SCENE_JUMP_12_END is 12, so 13 equals the number of stages
    /// before it.
    /// </summary>
    SCENE_JUMP_13_MAX                   = 13,
    // The names the Lua scripts use (a version with 14 stages): the same points by position.
    First = 0, Second = 1, Third = 2, Fourth = 3, Fifth = 4, Sixth = 5, Seventh = 6,
    Eighth = 7, Ninth = 8, Tenth = 9, Eleventh = 10, Twelfth = 11, Thirteenth = 12,
    /// <summary>
    /// max is 14, one above SCENE_JUMP_13_MAX, while Fourteenth shares the value 13 with it. Every
    /// value from 0 to 13 has two names, so Enum.ToString or GetName on such a value may return
    /// either one.
    /// </summary>
    Fourteenth = 13, max = 14,
};

public enum SubTimePoint
{
    SUB_TIME_POINT_0_CLEAR_DETAIL                   = 0,        // 清理当前场景，清理所有UI
    SUB_TIME_POINT_1_GET_SCENE_LOAD_INFO            = 1,        // 得到场景加载相关信息
    SUB_TIME_POINT_2_LOAD_IMG                       = 2,        // 加载loading图片
    SUB_TIME_POINT_3_LOADING_SCENE                  = 3,        // 加载LoadingScene
    SUB_TIME_POINT_4_LOADING_UI                     = 4,        // 加载LoadingUI
    SUB_TIME_POINT_5_CHAPTER_UI                     = 5,        // 加载Loading章节UI
    SUB_TIME_POINT_6_SCENE                          = 6,        // 加载目标基础场景及初始化
    SUB_TIME_POINT_7_PREFAB_INIT                    = 7,        //电梯资源，通用资源    
    SUB_TIME_POINT_8_SCENE_SWITCH_OVER              = 8,        // Lua层收到场景加载完毕
    SUB_TIME_POINT_9_SCENE_UI_READY                 = 9,        // Lua层创建完所有UI
    SUB_TIME_POINT_10_LUA_INIT_OVER                 = 10,       // Lua层初始化完毕
    SUB_TIME_POINT_11_DESTROY_LOADING_UI            = 11,       // LoadingUI被销毁
    /// <summary>
    /// Equals the count of real sub-points, 0 through 11.
    /// </summary>
    SUB_TIME_POINT_SCENE_JUMP_MAX                   = 12,
};

public class SceneJumpProfile
{
    /// <summary>
    /// Created once when the type is first used; Instance always returns this same object, so all
    /// callers share its state.
    /// </summary>
    private static SceneJumpProfile instance   = new SceneJumpProfile();
    public static SceneJumpProfile Instance
    {
        get
        {
            return instance;
        }
    }
    /// <summary>
    /// A null or empty list is ignored and the default labels stay. Otherwise the caller's list
    /// object itself is stored, so later changes the caller makes to that list show up here.
    /// </summary>
    public void SetSubNames(List<string> lst)
    {
        if (null != lst && lst.Count > 0)
        {
            subNames = lst;
        }
    }

    private string srcSceneName = "";
    private string dstSceneName = "";

    private string totalContent = "";

    /// <summary>
    /// 跳转时的时间点信息结构体
    /// </summary>
    private class JumpPointInfo
    {
        public SceneJumpTimePoint eTimePoint;
        public long time = 0;
        /// <summary>
        /// Each main point owns its own sub-point list, created with the object, so sub-points
        /// recorded under different stages never share a list.
        /// </summary>
        public List<SubJumpPointInfo> subPointList = new List<SubJumpPointInfo>();
    };
    /// <summary>
    /// 跳转阶段中的更加细分的时间点
    /// </summary>
    private class SubJumpPointInfo
    {
        public SubTimePoint timePoint;
        public long time = 0;
        public string desc;
    };

    private List<JumpPointInfo> timePoints = new List<JumpPointInfo>() ;

    private Dictionary<string, float> summaryData = new Dictionary<string, float>();

    /// <summary>
    /// 各时间阶段名称
    /// </summary>
    private Dictionary<SceneJumpTimePoint, string> pointNameDict = new Dictionary<SceneJumpTimePoint, string>() {
    };

    /// <summary>
    /// 各子阶段的名称
    /// </summary>
    private List<string> subNames = new List<string>() { "清理当前场景，清理所有UI", "得到场景加载相关信息", "加载LoadingScene", "加载LoadingUI", "加载Loading章节UI", "加载目标基础场景及初始化", "加载预加载资源", "初始化预加载资源", "Lua层收到场景加载完毕", "Lua层创建完所有UI", "Lua层初始化完毕", "LoadingUI被销毁", };

    /// <summary>
    /// up load url
    /// </summary>
    private string sPath = "";

    /// <summary>
    /// Five device-tier labels: low end, mid range, high end, mid-low, and rating failed.
    /// </summary>
    private string[] hardLevelNames = new string[] { "低端机", "中端机", "高端机", "中低端", "评级失败" };

    public void Reset()
    {
    }

    public void SetTimePoint(SceneJumpTimePoint timePoint)
    {
    }

    public void DebugTime(string des)
    {
        return;
    }

    public void AddSubTimePoint(SceneJumpTimePoint timePoint, SubTimePoint subTimePoint, string des = "")
    {
    }

    public void SetSubTimePoint(SceneJumpTimePoint timePoint, SubTimePoint subTimePoint, string des = "")
    {
    }

    public void SetSrcDstSceneName(string srcScene, string dstScene)
    {
    }

    public void UploadInfo()
    {
    }

    public void CalculateSummary()
    {
    }

};
