// Stand-in for YIMEngine.VoiceMessage (YouMe IM SDK): a voice chat message with its recognised text.
namespace YIMEngine
{
    public class VoiceMessage : MessageInfoBase
    {
        public string Text { get; set; }
        public int Duration { get; set; }
        public string Param { get; set; }
    }
}
