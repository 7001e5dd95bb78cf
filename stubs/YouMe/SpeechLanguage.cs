// Stand-in for YIMEngine.SpeechLanguage (YouMe IM SDK): language of speech recognition; the script layer passes it as an int.
namespace YIMEngine
{
    public enum SpeechLanguage
    {
        SPEECHLANG_MANDARIN = 0,
    }
}
