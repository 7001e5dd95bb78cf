/*
 * Single-bit layer masks for named layers, computed once when the class is first used. A name
 * without a layer gives -1, and because C# masks the shift count, 1<<-1 becomes 1<<31.
 */
using UnityEngine;

public class LAYER_VAL 
{
	public static int Default = 1<<LayerMask.NameToLayer("Default");
	public static int WalkMesh_land = 1<<LayerMask.NameToLayer("WalkMesh_land");
	public static int Collider_SkillHit = 1<<LayerMask.NameToLayer("Collider_SkillHit");
	public static int MONSTER = 1<<LayerMask.NameToLayer("Monster");
	public static int Collider_SE = 1<<LayerMask.NameToLayer("Collider_SE");
	public static int PLAYER = 1<<LayerMask.NameToLayer("OtherPlayer");
	public static int HERO = 1<<LayerMask.NameToLayer("Hero");
	public static int NPC = 1<<LayerMask.NameToLayer("Npc");
	public static int UI = 1<<LayerMask.NameToLayer("UI");
	public static int SceneLagerObj = 1<<LayerMask.NameToLayer("SceneLagerObj");
	



}
