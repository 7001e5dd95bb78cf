// Stand-in for YIMEngine.MessageBodyType (YouMe IM SDK): kind of message body.
namespace YIMEngine
{
    public enum MessageBodyType
    {
        Unknow = 0,
        TXT = 1,
        CustomMesssage = 2,
        Voice = 5,
        Gift = 9,
    }
}
