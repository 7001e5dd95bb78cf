/*
 * Four timing values shared by a whole skill, read and written by SkillConfData.
 */
using Utility;

public class SkillCommonData : EditorElementBase {
    [StaticCaption("冷却时间")]
    public float coolTime;

    [StaticCaption("输入打断")]
    public float inputBreak;

    [StaticCaption("切换时间")]
    public float changeTime;

    [StaticCaption("输入结束时间")]
    public float inputEndTime;
}
