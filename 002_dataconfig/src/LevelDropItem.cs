using Framework;
using dataconfig;
using UnityEngine;
using Utility;
using NS_Actor;
using NS_Battle;
using NS_Res;
using HedgehogTeam.EasyTouch;
using NS_Level;
using NS_GodnessKing;

/// <summary>
/// Has no members; it serves only as a component type.
/// </summary>
public class LevelDropItem : MonoBehaviour {

}
