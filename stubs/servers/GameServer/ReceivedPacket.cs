// Stand-in for the game server: one request as the server read it from a client.
namespace GameServer
{
    public class ReceivedPacket
    {
        public uint CmdID;
        public uint SeqID;
        public uint NotifySeqID;
        public bool Encrypted;
        public byte[] Body;
    }
}
