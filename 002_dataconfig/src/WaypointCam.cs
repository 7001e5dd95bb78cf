/*
 * Stores this object's transform and all its descendants' transforms in a static array shared by
 * every instance, so the last one to run Awake or draw gizmos wins. When draw is on, OnDrawGizmos
 * refreshes the array and marks each point with a solid sphere of radius 1 and a wire sphere of
 * radius 6.
 */
using UnityEngine;

public class WaypointCam : MonoBehaviour
{
	public WaypointCam()
	{
	}

	private void Awake()
	{
		WaypointCam.waypoints = base.gameObject.GetComponentsInChildren<Transform>();
	}

	private void OnDrawGizmos()
	{
		if (this.draw)
		{
			WaypointCam.waypoints = base.gameObject.GetComponentsInChildren<Transform>();
			Transform[] array = WaypointCam.waypoints;
			foreach (Transform transform in array)
			{
				Gizmos.color = this.WaypointsColor;
				Gizmos.DrawSphere(transform.position, 1f);
				Gizmos.color = this.WaypointsColor;
				Gizmos.DrawWireSphere(transform.position, 6f);
			}
		}
	}

	public Color WaypointsColor = new Color(1f, 0f, 0f, 1f);

	public bool draw = true;

	public static Transform[] waypoints;
}
