/*
 * Empty abstract type that ties follower data into ActorData.
 */
namespace NS_Follower
{
using NS_Actor;

using LuaInterface;

public abstract class IFollowerData : ActorData
{
}
}
