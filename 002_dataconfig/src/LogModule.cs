// The logging module registered by LuaBinder; the first commit holds only the binding line.
public class LogModule
{
}
