/// <summary>
/// Sets the screen brightness of the app on one platform (PowerSaveAndroid, PowerSaverIOS).
/// </summary>
public interface PowerSaveBase
{
    void Init();

    void UnInit();

    void SetApplicationBrightnessTo(float brightValue);
}
