/*
 * Drives a UISlider's value with a repeating timer. It first runs a number of full 0-to-1 passes,
 * then either makes a single run up to end or cycles endlessly, wrapping around.
 */
using UnityEngine;

public class UISlider_effect : MonoBehaviour
{

	public float begin;
	public float end;
	public float frequency;
	public float step;
	public int loop;
	private UISlider slider;
	private float counter;

	void Awake()
	{
		slider = GetComponent<UISlider>();
	}

	void Start()
	{
		if (begin != end || loop != 0)
		{
			counter = 0;
			InvokeRepeating("Update_slider",0,frequency);
		}
		else
		{
			slider.value = begin;
		}
	}

	void Update()
	{

	}

	void Update_slider()
	{
		// Each loop pass lasts until the step increments sum to 1, so step 0.25 gives four ticks
		// per pass. Once loop is 0, a begin below end climbs once and stops the timer: with begin
		// 0, end 0.5 and step 0.2 the values are 0.2, 0.4, then 0.5. Otherwise the value cycles
		// forever, wrapping to 0 above 1.
		if (loop >0)
		{
			begin += step;
			counter += step;
			if (begin >1)
				begin =0;
			if (counter >= 1)
			{
				loop -= 1;
				counter = 0;
			}
		}
		//yi ci
		else if(begin < end)
		{
			begin +=step;
			if (begin >= end)
			{
				begin = end;
				CancelInvoke("Update_slider");
			}
		}
		//wu xian
		else if(begin >= end)
		{
			begin +=step;
			if (begin > 1)
				begin = 0;
		}
		slider.value = begin;
	}
}
