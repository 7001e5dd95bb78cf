/*
 * Keeps a shared table from types to delegate-building functions, created once by the static
 * constructor, which then calls Register.
 */
using System;
using System.Collections.Generic;

public partial class DelegateFactory
{
	public delegate Delegate DelegateCreate(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, bool flag);
	public static Dictionary<Type, DelegateCreate> dict;
	static DelegateFactory factory;
	static DelegateFactory()
    {
        dict = new Dictionary<Type, DelegateCreate>();
        factory = new DelegateFactory();
        Register();
    }

    /// <summary>
    /// The body is empty, but calling it makes the static constructor run first, so dict exists
    /// afterwards.
    /// </summary>
    public static void Init()
	{
		
	}
}
