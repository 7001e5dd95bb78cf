/*
 * Scenario action that stays running until DelayTime seconds have passed since Start, measured
 * against Time.time.
 */
using UnityEngine;

namespace Scenario
{
	public class DelayAction: BaseAction
	{
		public float DelayTime { get; set; }

		float m_startTime;

		public override void Start()
		{
			base.Start();
			m_startTime = Time.time;
		}

		public override void Update(float timeNow)
		{
			base.Update(timeNow);

			// For example, with a start of 10.0 and DelayTime 2, it finishes on the first Update
			// after 12.0.
			if ((m_startTime + DelayTime) < timeNow)
			{
				Finish();
				return;
			}
		}
	}
}
