/*
 * Abstract actor contract that adds a master id and access to follower data.
 */
namespace NS_Follower
{

using System;
using LuaInterface;
using NS_Actor;

public abstract class IFollower:IActor
{
    public abstract void SetMasterID(LuaInteger64 id);
    public abstract UInt64 GetMasterID();
    public abstract IFollowerData GetFollowerData();
}
}
