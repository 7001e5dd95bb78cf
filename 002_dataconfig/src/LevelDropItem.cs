/*
 * Declares a MonoBehaviour with no members, so it adds no behavior.
 */
using Framework;
using dataconfig;
using UnityEngine;
using Utility;
using NS_Actor;
using NS_Battle;
using NS_Level;

public class LevelDropItem : MonoBehaviour {

}
