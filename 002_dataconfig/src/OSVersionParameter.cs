// OS版本
using UnityEngine;

public class OSVersionParameter : Parameter
{
	public OSVersionParameter()
	{
		mType = ParameterType.OS;

		string osEv = HardwareInfo.GetOSVersion();
		if (string.IsNullOrEmpty (osEv)) {
			mScore = 0;
			return;
		}

		// Dots are removed and short results are scaled by 100: "9.0" becomes 90 and then 9000,
		// while "10.3.1" becomes 1031 unchanged. Missing or unparsable versions score 0.
		osEv = osEv.Replace (".", string.Empty);

		float osVal;
		if (float.TryParse(osEv, out osVal))
		{
			if (osVal < 100)
			{
				osVal *= 100;
			}

			mScore = ComputeValue(osVal);
		}
		else
		{
			mScore = 0;
		}
	}

	public override float GetScore()
	{
		return mScore;
	}

	protected override void InitLevelData()
	{
		mLevels = RatingBinData.GetOSVersionArray();
	}
}
