/*
 * TimeCostInfo holds a call count, an accumulated time and a start time. SceneTimeInfo holds the
 * same values for one scene id and eTimeCost key, plus an end time.
 */
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;

public class TimeCostInfo
{
	public TimeCostInfo()
	{
	}

	public int num;

	public float times;

	public float beginTime;
}

public class SceneTimeInfo
{
	public SceneTimeInfo()
	{
	}

	public int scneid;

	public eTimeCost key;

	public int num;

	public float times;

	public float beginTime;

	public float endTime;
}
