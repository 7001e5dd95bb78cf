/*
 * Links a scenario action to a Lua class. Init loads the Lua module, creates an instance from it
 * and caches that instance's Init, Start, Update and Finish functions. The matching C# overrides
 * call these after their base logic. Stop calls the instance's Stop, disposes every cached
 * reference and then stops the base.
 */
using System;
using LuaInterface;
using Object = UnityEngine.Object;
using EnumBone = NS_Actor.EnumBone;

namespace Scenario
{
	public class ScenarioaLuaBase: BaseAction
	{
		public string fullLuaFileName;
		public LuaTable luaTable;

		protected string m_luaFileName = string.Empty;
		protected string m_luaClassName = string.Empty;

		LuaTable self;
		LuaFunction onInit;
		LuaFunction onStart;
		LuaFunction onUpdate;
		LuaFunction onFinish;

		public override void Init(NS_Actor.IActor actor)
		{
			base.Init(actor);

			LuaState lua = LuaClient.GetMainState();

			// Backslashes become slashes so the class name is the text after the last slash; e.g.
			// a\b\intro becomes a/b/intro with class name intro.
			fullLuaFileName = fullLuaFileName.Replace('\\', '/');
			m_luaFileName = fullLuaFileName.Substring(fullLuaFileName.LastIndexOf('/') + 1);

			lua.Require(fullLuaFileName);

			m_luaClassName = m_luaFileName;
			// The class table is looked up by the file's base name.
			self = lua.GetTable(m_luaClassName);

			// Create receives luaTable as its configuration and returns the instance; a null
			// result throws.
			LuaTable ins = self.Invoke<LuaTable, LuaTable>("Create", luaTable);

			if (ins == null)
			{
				throw new LuaException(m_luaClassName + " does not have a New function !");
			}

			// The class table reference is released before self switches to the instance.
			self.Dispose();

			self = ins;
			self.name = m_luaClassName;
			InitLuaFunc();


			if (onInit != null)
			{
				onInit.BeginPCall();
				onInit.Push(actor);
				onInit.PCall();
				onInit.EndPCall();
			}
		}

		public override void Start ()
		{
			base.Start();

			if (onStart != null)
			{
				onStart.BeginPCall();
				onStart.Push();
				onStart.PCall();
				onStart.EndPCall();
			}
		}

		public override void Update (float timeNow)
		{
			base.Update (timeNow);

			if (onUpdate != null)
			{
				onUpdate.BeginPCall();
				onUpdate.Push(timeNow);
				onUpdate.PCall();
				onUpdate.EndPCall();
			}
		}

		public override void Finish ()
		{
			// base.Finish runs before the Lua Finish callback.
			base.Finish ();
			if (onFinish != null)
			{
				onFinish.BeginPCall();
				onFinish.Push();
				onFinish.PCall();
				onFinish.EndPCall();
			}
		}

		public override void Stop ()
		{
            // The instance's Stop is called by name, and this must happen before ReleaseLuaRes
            // disposes self.
            if (self != null)
            {
                self.Call("Stop");
            }

            ReleaseLuaRes();

            base.Stop();
        }

        protected void InitLuaFunc()
		{
			onInit = self.RawGetLuaFunction("Init");
			onStart = self.RawGetLuaFunction("Start");
			onUpdate = self.RawGetLuaFunction("Update");
			onFinish = self.RawGetLuaFunction("Finish");

			// Gives the Lua instance a Class field that refers back to this C# action.
			self.RawSet("Class", this);
		}

		protected void ReleaseLuaRes()
		{
			SafeRelease(ref onInit);
			SafeRelease(ref onStart);
			SafeRelease(ref onUpdate);
			SafeRelease(ref onFinish);

			SafeRelease(ref self);
		}

		/// <summary>
		/// Disposes and then nulls through ref, so a second call finds null and does nothing.
		/// </summary>
		protected void SafeRelease(ref LuaFunction func)
		{
			if (func != null)
			{
				func.Dispose();
				func = null;
			}
		}

		protected void SafeRelease(ref LuaTable table)
		{
			if (table != null)
			{
				table.Dispose();
				table = null;
			}
		}
	}
}
