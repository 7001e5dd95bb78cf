// Stand-in for YIMEngine.MessageInfoBase (YouMe IM SDK): fields common to every chat message.
namespace YIMEngine
{
    public class MessageInfoBase
    {
        public ulong RequestID { get; set; }
        public string SenderID { get; set; }
        public string RecvID { get; set; }
        public ChatType ChatType { get; set; }
        public MessageBodyType MessageType { get; set; }
        public int CreateTime { get; set; }
    }
}
