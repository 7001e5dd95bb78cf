/*
 * Component that holds a level-editor entity's type, flock index, role ID, validity flag and group
 * ID. It also maps each edit type to the name prefix used for its objects, and GetName applies
 * that mapping to this component's own type. Types without a case in the switch fall to a default
 * that returns UNKNOW and logs an error outside release builds.
 */
using Framework;
using NS_Level;
using UnityEngine;
using Utility;

public class LevelEditDataAttr : MonoBehaviour {
    public EditType editType;              //实体类型
    /// <summary>
    /// Defaults to -1 in its first three fields and 0 in the last.
    /// </summary>
    public FlockIndex IndexID = new FlockIndex(-1, -1, -1, 0); // 组编号；
    public int RoleID;
    public bool ValidFlag;                 // 装载参败，可能存在策划配置的重复，此时丢掉。
    public int nGroupID;

    public string GetName() {
        return GetObjectName(editType);
    }

    public static string GetObjectName(EditType type) {
        switch (type) {
            // Player is the only mapped name without a trailing underscore.
            case EditType.Player:
                return "Player";
            case EditType.Monster:
                return "Monster_";
            case EditType.Trigger:
                return "TriggerObject_";
            case EditType.SceneMonster:
                return "SceneMonster_";
            case EditType.SceneFlock:
                return "SceneBlock_";
            case EditType.SceneFlockGroup:
                return "SceneFlockGroup_";
            case EditType.SceneSwitch:
                return "SceneSwitch_";
            case EditType.PatrolPoint:
                return "PatrolPoint_";
            case EditType.NpcPatrolPoint:
                return "NpcPatrolPoint_";
            case EditType.SpareGroup:
                return "SpareGroup_";
            case EditType.SparePoint:
                return "SparePoint_";
            case EditType.NPC:
                return "NPC_";
            // Reached by SceneBlock and by every type from SafeArea onward, none of which has a
            // case.
            default:
                if (!BuildManifestUtility.GetBuildManifest().IsReleaseVer) {
                    LuaInterface.Debugger.LogError("invalid edit type" + type);
                }
                return "UNKNOW";
        }
    }

    /// <summary>
    /// Values count up from Player = 0 in declaration order, so inserting a member in the middle
    /// shifts every later value stored as an int; StaticCaption holds each type's display caption.
    /// </summary>
    public enum EditType {
        [StaticCaption("主角")]
        Player = 0,
        [StaticCaption("怪物")]
        Monster,
        [StaticCaption("怪群触发器")]
        Trigger,
        [StaticCaption("场景怪")]
        SceneMonster,
        [StaticCaption("怪群")]
        SceneFlock,
        [StaticCaption("阻挡点")]
        SceneBlock,
        [StaticCaption("怪群组")]
        SceneFlockGroup,
        [StaticCaption("跳转点")]
        SceneSwitch,
        [StaticCaption("巡逻点")]
        PatrolPoint,
        [StaticCaption("备用组")]
        SpareGroup,
        [StaticCaption("备用点")]
        SparePoint,
        [StaticCaption("NPC")]
        NPC,
        [StaticCaption("Npc巡逻点")]
        NpcPatrolPoint,
        [StaticCaption("安全区")]
        SafeArea,
        [StaticCaption("野外怪群触发器")]
        FieldTrigger,
        [StaticCaption("野外怪群")]
        FeildMonsterFlock,
        [StaticCaption("野外怪")]
        FieldMonster,
        [StaticCaption("随机宝箱")]
        RandomBox,
        [StaticCaption("采集点")]
        CollectPoint,
        [StaticCaption("捕鱼点")]
        CatchFishPoint,
        [StaticCaption("采集怪")]
        CollectMonster,
        [StaticCaption("镜像触发器")]
        ImageTrigger,
        [StaticCaption("波次复活点")]
        FlockRevivePoint,
        [StaticCaption("特殊怪群")]
        SpecialMonsterFlock,
        [StaticCaption("特殊怪物")]
        SpecialMonster,
        [StaticCaption("摄像机变化点")]
        CameraSwitch,
        [StaticCaption("野外修炼区")]
        PracticeArea,
        [StaticCaption("场景动画触发器")]
        SceneAnimator,
    }
}
