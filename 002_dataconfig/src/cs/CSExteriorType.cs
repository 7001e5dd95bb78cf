using System;
namespace cs
{
    /// <summary>
    /// Values start at 1, so default(CSExteriorType), which is 0, names no appearance slot.
    /// </summary>
    public enum CSExteriorType:Int32
    {
	    ENM_CLOTH = 1,//衣服
		ENM_WEAPON = 2,// 武器
		ENM_FACE = 3,//头像
		ENM_HAIR = 4, //头像类型
		ENM_FOOTPRINT = 5,//足迹类型
		ENM_TITLEFRAME = 6,//称号边框类型
		ENM_WING = 7,//翅膀类型
		ENM_WAISTID = 8,//时装-腰带id
		ENM_SUIT = 9, //成衣
        ENM_DIVISION = 10,//段位相框
    }
}
