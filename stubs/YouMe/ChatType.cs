// Stand-in for YIMEngine.ChatType (YouMe IM SDK): kind of conversation a message belongs to.
namespace YIMEngine
{
    public enum ChatType
    {
        Unknow = 0,
        PrivateChat = 1,
        RoomChat = 2,
    }
}
