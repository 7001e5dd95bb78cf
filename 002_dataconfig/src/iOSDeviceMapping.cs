/// <summary>
/// Holds no data or behavior beyond an empty public constructor.
/// </summary>
public class iOSDeviceMapping {

    public iOSDeviceMapping(){
	}
	
}
