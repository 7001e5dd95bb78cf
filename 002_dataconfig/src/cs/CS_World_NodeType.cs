namespace cs
{
/// <summary>
/// No member is 0, so an unset field of this type matches neither node kind.
/// </summary>
public enum CS_World_NodeType
{
    CITY = 1,//放到世界的城市区域节点
    BATTLE = 2,//放到世界的战斗区域节点
}

}
