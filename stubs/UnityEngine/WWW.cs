// Stand-in for UnityEngine.WWW (Unity engine): the older download object. file:// URLs are read
// from disk; other URLs hand on to UnityWebRequest (HttpClient). No audio is decoded: a clip is
// handed out when data arrived, a placeholder asset as Resources gives.
using System;
using System.IO;
using UnityEngine.Networking;

namespace UnityEngine
{
    public class WWW : CustomYieldInstruction, IDisposable
    {
        bool m_Done;
        byte[] m_Data;
        string m_Error;

        public WWW(string url)
        {
            if (url.StartsWith("file://", StringComparison.OrdinalIgnoreCase))
            {
                string path = new Uri(url).LocalPath;
                if (File.Exists(path)) m_Data = File.ReadAllBytes(path);
                else m_Error = "Couldn't open file " + path;
                m_Done = true;
                return;
            }
            var req = new UnityWebRequest(url, "GET");
            req.SendWebRequest().completed += op =>
            {
                m_Data = req.downloadHandler.data;
                m_Error = req.error;
                m_Done = true;
            };
        }

        public override bool keepWaiting { get { return !m_Done; } }
        public string error { get { return m_Error; } }
        public byte[] bytes { get { return m_Data ?? new byte[0]; } }

        // A texture of the downloaded image (2x2 when the bytes are no image).
        public Texture2D texture
        {
            get
            {
                var tex = new Texture2D(2, 2);
                if (m_Data != null) tex.LoadImage(m_Data);
                return tex;
            }
        }

        public AudioClip GetAudioClip()
        {
            if (!m_Done || m_Error != null || m_Data == null || m_Data.Length == 0) return null;
            return new AudioClip();
        }

        public void Dispose() { }
    }
}
