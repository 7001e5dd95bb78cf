// Converts between screen resolutions, registered by LuaBinder; the first commit holds only the binding line.
public class ResolutionConverter
{
}
