// Stand-in for Cinemachine.ICinemachineCamera (Cinemachine): a camera the brain can make live.
namespace Cinemachine
{
    public interface ICinemachineCamera
    {
        string Name { get; }
        int Priority { get; set; }
    }
}
