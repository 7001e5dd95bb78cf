using UnityEngine;
using NS_DataCenter;
using dataconfig;
using pb;
using Framework;
using NS_Level;
using NS_Battle;
using Utility;
using NS_GodnessKing;

/// <summary>
/// Has no members; it serves only as a component type.
/// </summary>
public class LevelGoodsHud : MonoBehaviour {

}
