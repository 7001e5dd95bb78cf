// Stand-in for the game server. Listens on 127.0.0.1 and speaks the client's packet format:
//   client -> server: [4-byte big-endian prefix: length << 8 | flags][payload], the payload
//     (AES-encrypted when flags & 0xF == 1) being [1-byte head length][cs.CSPkgHead][body];
//   server -> client: [prefix][children], each child [4-byte prefix: (head+body) << 8 | head
//     length][cs.CSPkgHead][body], encrypted the same way when the request was.
// It answers the login request (LoginCmdID) with the session's role ID (cs.MyUint64) and every
// other request that waits for a reply (sequence number not 0) with its own body under the same
// command and sequence number. Requests sent without reply (sequence 0) are only recorded.
// Requests are handled on one logic thread, as the client's generated message classes keep their
// scratch streams per thread and are only set up on the first thread that uses them.
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Threading;

namespace GameServer
{
    public class GameServerHost
    {
        private TcpListener m_Listener;
        private Thread m_AcceptThread;
        // One logic thread for every server in the process (see the note at the top).
        private static readonly BlockingCollection<Action> m_Logic = StartLogic();
        private volatile bool m_Running;
        private readonly List<Session> m_Sessions = new List<Session>();
        private readonly List<ReceivedPacket> m_Received = new List<ReceivedPacket>();
        private readonly FrameCipher m_Cipher = new FrameCipher();
        private uint m_NextRoleID = 10000;

        /// <summary>Command ID of the login request the client sends first on every connect.</summary>
        public uint LoginCmdID = 1003;

        public int Port { get; private set; }

        /// <summary>Commands the server records but leaves unanswered (a server that drops them).</summary>
        public readonly HashSet<uint> UnansweredCmdIDs = new HashSet<uint>();

        /// <summary>Connections accepted so far.</summary>
        public int ConnectCount { get; private set; }

        /// <summary>Starts listening on 127.0.0.1; port 0 takes a free port (see Port).</summary>
        public void Start(int port)
        {
            m_Listener = new TcpListener(IPAddress.Loopback, port);
            m_Listener.Start();
            Port = ((IPEndPoint)m_Listener.LocalEndpoint).Port;
            m_Running = true;
            m_AcceptThread = new Thread(AcceptLoop) { IsBackground = true, Name = "GameServer.Accept" };
            m_AcceptThread.Start();
        }

        private static BlockingCollection<Action> StartLogic()
        {
            BlockingCollection<Action> logic = new BlockingCollection<Action>();
            new Thread(() =>
            {
                foreach (Action a in logic.GetConsumingEnumerable())
                    try { a(); } catch (Exception) { }
            }) { IsBackground = true, Name = "GameServer.Logic" }.Start();
            return logic;
        }

        public void Stop()
        {
            m_Running = false;
            try { m_Listener.Stop(); } catch (SocketException) { }
            lock (m_Sessions)
            {
                foreach (Session s in m_Sessions) s.Close();
                m_Sessions.Clear();
            }
        }

        public void SetSecretKey(byte[] key)
        {
            m_Cipher.SetKey(key);
        }

        /// <summary>The requests read so far, in arrival order.</summary>
        public List<ReceivedPacket> Received
        {
            get { lock (m_Received) return new List<ReceivedPacket>(m_Received); }
        }

        /// <summary>Sends a push (sequence number 0) to every connected client.</summary>
        public void Push(uint cmdID, byte[] body)
        {
            foreach (Session s in LiveSessions())
                s.SendPacket(cmdID, 0, body, false);
        }

        /// <summary>Sends raw bytes to every connected client, as they are.</summary>
        public void SendRaw(byte[] bytes)
        {
            foreach (Session s in LiveSessions())
                s.Write(bytes);
        }

        /// <summary>Closes every client connection; the server keeps listening.</summary>
        public void DropClients()
        {
            foreach (Session s in LiveSessions())
                s.Close();
        }

        private List<Session> LiveSessions()
        {
            lock (m_Sessions)
            {
                m_Sessions.RemoveAll(s => s.Closed);
                return new List<Session>(m_Sessions);
            }
        }

        private void AcceptLoop()
        {
            while (m_Running)
            {
                TcpClient client;
                try
                {
                    client = m_Listener.AcceptTcpClient();
                }
                catch (Exception)
                {
                    return;
                }
                Session s = new Session(this, client, ++m_NextRoleID);
                lock (m_Sessions) m_Sessions.Add(s);
                ConnectCount++;
                s.Start();
            }
        }

        private void OnRequest(Session s, ReceivedPacket p)
        {
            lock (m_Received) m_Received.Add(p);
            if (p.CmdID == LoginCmdID)
            {
                cs.MyUint64 roleID = new cs.MyUint64();
                roleID.High = 0;
                roleID.Low = s.RoleID;
                MemoryStream ms = new MemoryStream();
                cs.MyUint64.Serialize(ms, roleID);
                s.SendPacket(p.CmdID, p.SeqID, ms.ToArray(), p.Encrypted);
            }
            else if (p.SeqID != 0 && !UnansweredCmdIDs.Contains(p.CmdID))
            {
                s.SendPacket(p.CmdID, p.SeqID, p.Body, p.Encrypted);
            }
        }

        private class Session
        {
            private readonly GameServerHost m_Host;
            private readonly TcpClient m_Client;
            private readonly NetworkStream m_Stream;
            public readonly uint RoleID;
            public volatile bool Closed;

            public Session(GameServerHost host, TcpClient client, uint roleID)
            {
                m_Host = host;
                m_Client = client;
                m_Stream = client.GetStream();
                RoleID = roleID;
            }

            public void Start()
            {
                new Thread(ReadLoop) { IsBackground = true, Name = "GameServer.Session" }.Start();
            }

            public void Close()
            {
                Closed = true;
                try { m_Client.Close(); } catch (Exception) { }
            }

            private bool ReadFull(byte[] buf, int count)
            {
                int read = 0;
                while (read < count)
                {
                    int r = m_Stream.Read(buf, read, count - read);
                    if (r <= 0) return false;
                    read += r;
                }
                return true;
            }

            private void ReadLoop()
            {
                try
                {
                    byte[] prefix = new byte[4];
                    while (!Closed && ReadFull(prefix, 4))
                    {
                        int first4B = IPAddress.NetworkToHostOrder(BitConverter.ToInt32(prefix, 0));
                        int len = (first4B >> 8) & 0xffffff;
                        bool encrypted = (first4B & 0xf) == 1;
                        byte[] payload = new byte[len];
                        if (!ReadFull(payload, len)) break;
                        if (encrypted) payload = m_Host.m_Cipher.Decrypt(payload);

                        int headLen = payload[0];
                        cs.CSPkgHead head = new cs.CSPkgHead();
                        cs.CSPkgHead.Deserialize(new MemoryStream(payload, 1, headLen), head);
                        byte[] body = new byte[payload.Length - 1 - headLen];
                        Array.Copy(payload, 1 + headLen, body, 0, body.Length);
                        ReceivedPacket p = new ReceivedPacket
                        {
                            CmdID = head.CmdID,
                            SeqID = head.MsgSeqID,
                            NotifySeqID = head.NotifyMsgSeqID,
                            Encrypted = encrypted,
                            Body = body,
                        };
                        m_Logic.Add(() => m_Host.OnRequest(this, p));
                    }
                }
                catch (Exception)
                {
                }
                Close();
            }

            public void SendPacket(uint cmdID, uint seqID, byte[] body, bool encrypt)
            {
                cs.CSPkgHead head = new cs.CSPkgHead();
                head.CmdID = cmdID;
                head.MsgSeqID = seqID;
                MemoryStream headMs = new MemoryStream();
                cs.CSPkgHead.Serialize(headMs, head);
                byte[] headBytes = headMs.ToArray();

                MemoryStream child = new MemoryStream();
                int childPrefix = ((headBytes.Length + body.Length) << 8) | headBytes.Length;
                child.Write(BitConverter.GetBytes(IPAddress.HostToNetworkOrder(childPrefix)), 0, 4);
                child.Write(headBytes, 0, headBytes.Length);
                child.Write(body, 0, body.Length);
                byte[] data = child.ToArray();
                if (encrypt) data = m_Host.m_Cipher.Encrypt(data);

                MemoryStream frame = new MemoryStream();
                int framePrefix = (data.Length << 8) | (encrypt ? 1 : 0);
                frame.Write(BitConverter.GetBytes(IPAddress.HostToNetworkOrder(framePrefix)), 0, 4);
                frame.Write(data, 0, data.Length);
                Write(frame.ToArray());
            }

            public void Write(byte[] bytes)
            {
                lock (m_Stream)
                {
                    try
                    {
                        m_Stream.Write(bytes, 0, bytes.Length);
                        m_Stream.Flush();
                    }
                    catch (Exception)
                    {
                        Close();
                    }
                }
            }
        }
    }
}
