// Skill buttons of an AI-played hero, written from AIPlayerRobotChooseSkill. SKILLBTN_EXPAND = 6 is the last
// active button: the twin loop in AIPlayerChooseSkill runs i = 1 .. 6 (and SKILLBTNINDEX.Max is 7).
namespace cs
{
    public enum ENMAIPLAYERSKILLBTN
    {
        SKILLBTN_EXPAND = 6,
    }
}
