/*
 * Binds to a NetChnl through InitChnl, runs between StartHello and StopHello, and keeps
 * DelegateChnlClose listeners added and removed in pairs.
 */
using UnityEngine;

namespace Network
{
    public interface INetAlive
    {
        void AddListener(DelegateChnlClose cb);
        void DelListener(DelegateChnlClose cb);

        void InitChnl(NetChnl chnl);
        void StartHello();
        void StopHello();
    }

}
