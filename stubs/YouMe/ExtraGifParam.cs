// Stand-in for YIMEngine.ExtraGifParam (YouMe IM SDK): sender details carried with a gift.
namespace YIMEngine
{
    public class ExtraGifParam
    {
        public string NickName { get; set; }
        public string ServerArea { get; set; }
        public int Level { get; set; }
        public string Extra { get; set; }
    }
}
