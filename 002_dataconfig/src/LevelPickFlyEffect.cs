/*
 * Declares a MonoBehaviour with no members and no behavior.
 */
using dataconfig;
using Framework;
using NS_AI;
using NS_Battle;
using NS_DataCenter;
using UnityEngine;


public class LevelPickFlyEffect : MonoBehaviour {
}
