using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

namespace Framework
{
    /// <summary>
    /// The game's kernel: the MonoBehaviour that drives the logic world and hands out its systems.
    /// Its pieces lie in GameKernel.*.cs, one per part of the game: each piece holds the typed
    /// getters of its part's systems, which create a system on first ask and register it, so that
    /// Get&lt;T&gt;() finds it by its interface too.
    /// </summary>
    public partial class GameKernel : LuaClient
    {
        private static readonly Dictionary<Type, object> s_Systems = new Dictionary<Type, object>();

        public static GameKernel Kernel
        {
            get { return Instance as GameKernel; }
        }

        /// <summary>
        /// The registered system of type T; a system that has not been asked for yet is created by
        /// the kernel's typed getter that returns it.
        /// </summary>
        public static T Get<T>() where T : class
        {
            object system;
            if (s_Systems.TryGetValue(typeof(T), out system))
            {
                return (T)system;
            }
            foreach (System.Reflection.MethodInfo getter in typeof(GameKernel).GetMethods(System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Static))
            {
                if (getter.Name.StartsWith("Get") && getter.GetParameters().Length == 0 && !getter.IsGenericMethod && typeof(T).IsAssignableFrom(getter.ReturnType))
                {
                    return getter.Invoke(null, null) as T;
                }
            }
            return null;
        }

        /// <summary>Registers a system under its own type and every interface it implements.</summary>
        private static T Register<T>(T system) where T : class
        {
            s_Systems[typeof(T)] = system;
            s_Systems[system.GetType()] = system;
            foreach (Type itf in system.GetType().GetInterfaces())
            {
                s_Systems[itf] = system;
            }
            return system;
        }

        /// <summary>The registered system of type T, created with create on first ask.</summary>
        private static T GetOrCreate<T>(Func<T> create) where T : class
        {
            object system;
            if (s_Systems.TryGetValue(typeof(T), out system))
            {
                return (T)system;
            }
            return Register(create());
        }
    }
}
