using System;
using System.Collections.Generic;
using System.Reflection;

namespace NS_DataCenter
{
    /// <summary>
    /// The kernel's data center. This piece loads the config data and hands out the table registry
    /// (ResBinData); the other pieces (DataCenter.*.cs) hold the game's own data.
    /// </summary>
    public partial class DataCenter : IDataCenter
    {
        private readonly Dictionary<Type, object> m_dataTypes = new Dictionary<Type, object>();

        /// <summary>
        /// Loads the config tables into the store and registers the table registry as the
        /// IResBinData data type.
        /// </summary>
        public void StartLoadConfigData()
        {
            GDataCPPRelated.Init();
            m_dataTypes[typeof(IResBinData)] = ResBinData.Instance;
        }

        public IResBinData GetResBinData()
        {
            return ResBinData.Instance;
        }

        /// <summary>
        /// The data object of type T: a registered one, else what this data center's own getter
        /// for that type returns (e.g. GetPlayerData for IPlayerData); null when none holds it.
        /// </summary>
        public T GetDataType<T>() where T : class
        {
            object data;
            if (m_dataTypes.TryGetValue(typeof(T), out data))
            {
                return (T)data;
            }
            foreach (MethodInfo getter in GetType().GetMethods(BindingFlags.Public | BindingFlags.Instance))
            {
                if (getter.Name.StartsWith("Get") && getter.GetParameters().Length == 0 && !getter.IsGenericMethod && typeof(T).IsAssignableFrom(getter.ReturnType))
                {
                    return getter.Invoke(this, null) as T;
                }
            }
            return null;
        }
    }
}
