// Stand-in for JaltaVan.USInternalCurve (uSequencer runtime): an animation curve of a property
// timeline; the game only holds references to it.
namespace JaltaVan
{
    public class USInternalCurve
    {
    }
}
