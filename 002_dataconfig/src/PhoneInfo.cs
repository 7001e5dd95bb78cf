// Information about the phone the game runs on, registered by LuaBinder; the first commit holds only the binding line.
public class PhoneInfo
{
}
