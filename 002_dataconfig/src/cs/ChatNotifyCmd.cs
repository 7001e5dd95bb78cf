namespace cs{
//聊天通知命令号
public enum ChatNotifyCmd{
    /// <summary>
    /// This number is matched against the command code sent by the other side, so it must not
    /// change.
    /// </summary>
    enumMeetDrinkNotice = 310003,//见面喝酒
};
}
