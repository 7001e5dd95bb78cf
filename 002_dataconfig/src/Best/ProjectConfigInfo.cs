/*
 * Holds project settings as plain public fields: version check and host URLs, game server address
 * and port, room ids, download URL, cloud type, per-platform and app keys, remote-debug flag and
 * PC base URL.
 */
using UnityEngine;
using UnityEngine.UI;
using System.Security.Cryptography;

namespace Best
{
    public class ProjectConfigInfo
    {
        public string VersionCheckUrl;
        public string HostUrl;
        public string GameServerIp;
        public int GameServerPort;
        public string RadioRoomId;
        public string RadioIMRoomId;
        public string PlayingDownLoadUrl;
        public string CloudType;
        public string BuglyKeyAndroid;
        public string BuglyKeyIos;
        public string YouMiAppKey;
        public string YouMiAppSecret;

        public bool IsOpenRemoteDebugServer;
        public string BaseUrlInPc;
    }
}
