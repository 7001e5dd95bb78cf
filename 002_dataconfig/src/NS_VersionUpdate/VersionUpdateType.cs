/*
 * Three update outcomes numbered 0 to 2. NoNeedUpdate is 0, which is also the default value.
 */
namespace NS_VersionUpdate
{
	public enum VersionUpdateType
	{
		NoNeedUpdate,
		PatchPackageUpdate,
		ChannelPackageUpdate
	}
}
