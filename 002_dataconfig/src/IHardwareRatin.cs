/// <summary>
/// Rates the device: its hardware level and a score.
/// </summary>
public interface IHardwareRatin
{
    HardwareLevel GetHardwareLevel();

    int GetHardwareScore();
}
