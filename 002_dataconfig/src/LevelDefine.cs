/*
 * Path constants for level data: the runtime path is the config path plus a trailing slash, and
 * the asset path is the editor backup path under Assets.
 */
using dataconfig;
using Framework;
using NS_DataCenter;
using NS_Level;
using UnityEngine;
using UnityEngine.SceneManagement;

public class LevelDefine {
    //ScriptableObject路径
    public const string EDITER_FOLDER_ROOT = "LocalConfig/";
    //关卡配置路径
    public const string SUB_LEVEL_BIN_PATH_EX = EDITER_FOLDER_ROOT + "SubLevelData";
    public const string SUB_LEVEL_BIN_PATH_RUNTIME = EDITER_FOLDER_ROOT + "SubLevelData/";
    public const string SUB_LEVEL_BIN_PATH_EDITOR = "Editor/LevelEdit/Backup/BinForEditor/";
    public const string SUB_LEVEL_BIN_PATH_ASSERT = "Assets/Editor/LevelEdit/Backup/BinForEditor/";
}
