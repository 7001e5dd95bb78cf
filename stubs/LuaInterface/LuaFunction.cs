// Stand-in for tolua's LuaInterface.LuaFunction (tolua runtime): a reference to a Lua function
// called through BeginPCall / Push / PCall / EndPCall. Here it keeps the pushed arguments and hands
// them to a C# body when one is given.
using System;
using System.Collections.Generic;

namespace LuaInterface
{
    public class LuaFunction
    {
        private readonly Action<object[]> m_Body;
        private readonly List<object> m_Args = new List<object>();

        public LuaFunction(Action<object[]> body)
        {
            m_Body = body;
        }

        public void BeginPCall()
        {
            m_Args.Clear();
        }

        public void Push(object arg)
        {
            m_Args.Add(arg);
        }

        public void PushByteBuffer(byte[] buffer, int len)
        {
            byte[] copy = new byte[len];
            Array.Copy(buffer, copy, len);
            m_Args.Add(new LuaByteBuffer(copy));
        }

        public void PCall()
        {
            if (m_Body != null)
                m_Body(m_Args.ToArray());
        }

        public void EndPCall()
        {
            m_Args.Clear();
        }
    }
}
