/*
 * Component holding materials assigned in the Inspector for real-time animation.
 */
using UnityEngine;
using System.Collections.Generic;

public class MaterialsData : MonoBehaviour 
{
	[Header("实时动画用到的Materials")]
	public List<Material> ScenarioMatList;
}
