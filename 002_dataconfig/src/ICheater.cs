/// <summary>
/// A cheat detector that is switched on and off with the game session.
/// </summary>
public interface ICheater
{
    void Initialize();

    void UnInitialize();
}
