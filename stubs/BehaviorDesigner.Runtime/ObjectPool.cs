// Stand-in for BehaviorDesigner.Runtime.ObjectPool (Behavior Designer, this build's generic form):
// a stack of reusable objects per type that the game pre-fills and trims.
using System;
using System.Collections.Generic;

namespace BehaviorDesigner.Runtime
{
    public static class ObjectPool<T>
    {
        public static Stack<T> stack = new Stack<T>();

        public static T Get()
        {
            if (stack.Count > 0)
            {
                return stack.Pop();
            }
            return Activator.CreateInstance<T>();
        }

        public static void Return(T obj)
        {
            if (obj != null)
            {
                stack.Push(obj);
            }
        }

        public static void PreAlloc(int count)
        {
            for (int i = 0; i < count; ++i)
            {
                stack.Push(Activator.CreateInstance<T>());
            }
        }

        /// <summary>Keeps at most num pooled objects and lets the rest go.</summary>
        public static void RetainAssetByNum(int num)
        {
            while (stack.Count > num)
            {
                stack.Pop();
            }
        }

        public static void Clear() { stack.Clear(); }
    }
}
