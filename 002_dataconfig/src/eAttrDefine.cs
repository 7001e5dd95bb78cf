/// <summary>
/// The attributes the dot formula of buff calc 207 reads; config params below eAttr_Min are
/// formula parameters, the rest attributes: no table of this client gives their numbers, so they are numbered in a range of their own (below 250, where no EnumPlayerExtraAttr key lies); a value nobody sets reads 0.
/// </summary>
public enum eAttrDefine
{
    eAttr_Min = 200,
    eAttr_InAttDotCoef = 201,
    eAttr_InAttDotVal = 202,
    eAttr_In_AttSkillCoef = 203,
    eAttr_In_AttSkillVal = 204,
    eAttr_In_Attack = 205,
    eAttr_In_Defence = 206,
    eAttr_OutAttDotCoef = 207,
    eAttr_OutAttDotVal = 208,
    eAttr_Out_AttSkillCoef = 209,
    eAttr_Out_AttSkillVal = 210,
    eAttr_Out_Attack = 211,
    eAttr_Out_Defence = 212,
}
