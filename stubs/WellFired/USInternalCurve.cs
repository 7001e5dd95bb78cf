// Stand-in for WellFired.USInternalCurve (uSequencer runtime): an animation curve of a property
// timeline; the game only holds references to it.
namespace WellFired
{
    public class USInternalCurve
    {
    }
}
