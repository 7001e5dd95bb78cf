// Stand-in for YIMEngine.GiftMessage (YouMe IM SDK): a gift sent to an anchor.
namespace YIMEngine
{
    public class GiftMessage : MessageInfoBase
    {
        public int GiftID { get; set; }
        public int GiftCount { get; set; }
        public ExtraGifParam ExtParam { get; set; }
    }
}
