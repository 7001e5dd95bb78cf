namespace NS_Actor
{
	/// <summary>
	/// This type declares no members and holds no state.
	/// </summary>
	public class WeaponCtrl
	{

	}
} //namespace NS_Actor
