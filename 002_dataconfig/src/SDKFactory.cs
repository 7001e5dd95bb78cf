/*
 * Chooses the SDK component and the callback handler for the running build from one tag. The tag
 * comes from the build manifest's SDKTag. When that is empty, it comes from win_sdk_config.bytes
 * in StreamingAssets, and "test" is used if that file is absent. CreateSDKComponent maps each
 * known tag to either DevelopSDKComp or SDKReleaseComponent and passes the tag on.
 * CreateSDKCallbackHandler always builds an SDKBaseCallbackHandler. SDKManager.InitEnv calls both,
 * so both resolve the tag in the same way.
 */
using UnityEngine;
using System.IO;

public class SDKFactory {

	/// <summary>
	/// Each listed case passes its own matched tag to the constructor. An unlisted tag falls to the
	/// default case, which builds a DevelopSDKComp with "test" rather than the unknown tag. For
	/// example, a manifest tag "abc" produces a development component tagged "test".
	/// </summary>
	public static SDKBaseComponent CreateSDKComponent(){		
		string secondTag = BuildManifestUtility.GetBuildManifest().SDKTag;
		if (string.IsNullOrEmpty(secondTag))
        {
            secondTag = GetWinSDK();
        }
		switch (secondTag) {
			case "test":
				return new DevelopSDKComp (secondTag);
			case "twtest":
				return new DevelopSDKComp (secondTag);
			case "tw2test":
				return new DevelopSDKComp (secondTag);
			case "twlocal":
				return new DevelopSDKComp (secondTag);
			case "yntest":
				return new DevelopSDKComp (secondTag);
			case "ynlocal":
				return new DevelopSDKComp (secondTag);
			case "thlocal":
                return new DevelopSDKComp(secondTag);
			case "rest":
				return new DevelopSDKComp (secondTag);
            case "rest1":
                return new DevelopSDKComp(secondTag);
            // Unlike the other test and local tags, thtest maps to the release component.
            case "thtest":
				return new SDKReleaseComponent (secondTag);
			case "jptest":
				return new DevelopSDKComp (secondTag);
			case "jplocal":
				return new DevelopSDKComp (secondTag);
			case "yuenanbanshen":
				return new SDKReleaseComponent (secondTag);
			case "yuenan":
				return new SDKReleaseComponent (secondTag);
			case "V1001":
				return new SDKReleaseComponent (secondTag);
			case "krtest":
				return new DevelopSDKComp (secondTag);
			case "krlocal":
				return new DevelopSDKComp (secondTag);
			case "xinghui":
				return new SDKReleaseComponent (secondTag);
			case "songshen":
				return new SDKReleaseComponent (secondTag);
			case "xunlong":
				return new SDKReleaseComponent (secondTag);
			case "niceplay":
				return new SDKReleaseComponent (secondTag);
			case "K1001":
				return new SDKReleaseComponent (secondTag);
			case "K1002":
				return new SDKReleaseComponent (secondTag);
			case "K1003":
				return new SDKReleaseComponent (secondTag);
			case "K1202":
				return new SDKReleaseComponent (secondTag);
			case "K2001":
				return new SDKReleaseComponent (secondTag);
			case "taiguo":
				return new SDKReleaseComponent (secondTag);
			case "W1001":
				return new SDKReleaseComponent (secondTag);
			case "W2001":
				return new SDKReleaseComponent (secondTag);
			case "W1202":
				return new SDKReleaseComponent (secondTag);
			case "china2local":
				return new DevelopSDKComp (secondTag);

			// The PC and SQPC tags also build the release component; SDKReleaseComponent then
			// picks a Windows platform from the tag.
			case "pc999":
				return new SDKReleaseComponent (secondTag);
			case "pc888":
				return new SDKReleaseComponent (secondTag);
			case "PCV999":
				return new SDKReleaseComponent (secondTag);
            case "PC013":
				return new SDKReleaseComponent (secondTag);
			case "PCV001":
				return new SDKReleaseComponent (secondTag);
			case "PCV002":
				return new SDKReleaseComponent (secondTag);
			case "PCV003":
				return new SDKReleaseComponent (secondTag);
			case "PCV004":
				return new SDKReleaseComponent (secondTag);
			case "DTPC1001":
				return new SDKReleaseComponent(secondTag);
			case "R1001":
				return new SDKReleaseComponent(secondTag);
			case "R1002":
				return new SDKReleaseComponent(secondTag);
			case "R2001":
				return new SDKReleaseComponent(secondTag);
			case "R1201":
				return new SDKReleaseComponent(secondTag);
			case "R1003":
				return new SDKReleaseComponent(secondTag);
		    case "SQPC1001":
		        return new SDKReleaseComponent(secondTag);
		    case "SQPC1002":
		        return new SDKReleaseComponent(secondTag);
            case "SQPC1014":
		        return new SDKReleaseComponent(secondTag);
            case "SQPC1005":
		        return new SDKReleaseComponent(secondTag);
            case "SQPC1016":
		        return new SDKReleaseComponent(secondTag);

            case "J1001":
                return new SDKReleaseComponent(secondTag);
            case "J2001":
                return new SDKReleaseComponent(secondTag);
            case "W1203":
                return new SDKReleaseComponent(secondTag);
            default:
				return new DevelopSDKComp ("test");
		}       
	}

	public static SDKBaseCallbackHandler CreateSDKCallbackHandler()
	{
		string secondTag = BuildManifestUtility.GetBuildManifest().SDKTag;
	    if (string.IsNullOrEmpty(secondTag))
	    {
	        secondTag = GetWinSDK();
	    }
        // Both branches build the same handler type with the resolved tag. An unknown tag such as
        // "abc" therefore reaches the handler unchanged, while CreateSDKComponent gives the
        // component "test" for it.
        switch (secondTag) {
				case "test":
					return new SDKBaseCallbackHandler (secondTag);
				default:
					return new SDKBaseCallbackHandler (secondTag);
			}		
	}

	/// <summary>
	/// Reads the whole file and trims surrounding whitespace and newlines, so a file containing
	/// "K1001" followed by a newline yields "K1001". The result is "test" when the file does not
	/// exist. A file that exists but is empty yields an empty string, which CreateSDKComponent
	/// sends to its default case.
	/// </summary>
	private static string GetWinSDK()
	{
        string secondTag = "test";

	    string path = Path.Combine(Application.dataPath, "StreamingAssets");
	    path = Path.Combine(path, "win_sdk_config.bytes");

        if (File.Exists(path))
	    {
	        using (StreamReader reader = new StreamReader(path))
	        {
	            secondTag = reader.ReadToEnd().Trim();
	        }
	    }

	    return secondTag;
	}
}
