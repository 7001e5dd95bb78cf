// Stand-in for UnityEngine.Playables.IPropertyCollector (Unity engine): what a track reports the
// properties it drives to (editor preview); nothing collects here.
namespace UnityEngine.Playables
{
    public interface IPropertyCollector
    {
    }
}
