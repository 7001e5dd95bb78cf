/*
 * Declares a MonoBehaviour with no members; it has no behavior of its own.
 */
using UnityEngine;
using NS_DataCenter;
using dataconfig;
using Framework;
using NS_Level;
using NS_Battle;
using Utility;

public class LevelGoodsHud : MonoBehaviour {

}
