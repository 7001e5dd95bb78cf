/*
 * Two attributes that tag sequencer event classes. One holds a slash-separated event path such as
 * GameLogic/EffectPos, and the other holds a display name. Each keeps its string read-only.
 */
using UnityEngine;

namespace WellFired
{
	public class USequencerEventAttribute : System.Attribute
	{
		public USequencerEventAttribute (string myEventPath)
		{
			eventPath = myEventPath;
		}
		
		string eventPath;
		public string EventPath
		{
			get
			{
				return eventPath;
			}
		}
	}
	
	public class USequencerFriendlyNameAttribute : System.Attribute
	{
		public USequencerFriendlyNameAttribute (string myFriendlyName)
		{
			friendlyName = myFriendlyName;
		}
		
		string friendlyName;
		public string FriendlyName
		{
			get
			{
				return friendlyName;
			}
		}
	}
}
