namespace NS_Follower
{
using NS_Actor;

using LuaInterface;
using XLua;
using H;
using H.Utility;

/// <summary>
/// Base type for follower data. It adds nothing to ActorData.
/// </summary>
public abstract class IFollowerData : ActorData
{
}
}
