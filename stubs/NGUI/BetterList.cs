// Stand-in for NGUI's BetterList: NGUI's growable list with a public buffer, used for geometry buffers.
public class BetterList<T>
{
}
