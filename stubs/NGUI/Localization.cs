// Stand-in for NGUI's Localization: the language the UI texts are shown in, and the delegate
// types of its loader and of its change notification. Here it keeps the language that is set.
public static class Localization
{
    /// <summary>Loads the localization of a language; the result is its lines.</summary>
    public delegate string[] LoadFunction(string path);

    /// <summary>Called when the language has changed.</summary>
    public delegate void OnLocalizeNotification();

    public static string language { get; set; }
}
