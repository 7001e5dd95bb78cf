using System;
using System.Collections.Generic;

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
        /// Creates the data objects the data center holds (the player's data), once until
        /// UnInitialize.
        /// </summary>
        public void Initialize()
        {
            if (!m_dataTypes.ContainsKey(typeof(NS_Player.IPlayerData)))
            {
                m_dataTypes[typeof(NS_Player.IPlayerData)] = NS_Player.PlayerData.Get();
            }
        }

        /// <summary>Gives back what Initialize created; the config tables stay loaded.</summary>
        public void UnInitialize()
        {
            object playerData;
            if (m_dataTypes.TryGetValue(typeof(NS_Player.IPlayerData), out playerData))
            {
                m_dataTypes.Remove(typeof(NS_Player.IPlayerData));
                NS_Player.PlayerData.Recovery(playerData as NS_Player.PlayerData);
            }
        }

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

        /// <summary>The data object registered as T, or null when none is.</summary>
        public T GetDataType<T>() where T : class
        {
            object data;
            if (m_dataTypes.TryGetValue(typeof(T), out data))
            {
                return (T)data;
            }
            return null;
        }
    }
}
