// Stand-in for YIMEngine.TextMessage (YouMe IM SDK): a text chat message.
namespace YIMEngine
{
    public class TextMessage : MessageInfoBase
    {
        public string Content { get; set; }
    }
}
