/*
 * Declares two boolean toggles on a logger, with no order between them.
 */
namespace NS_LOGGER
{
    public interface ILogger
    {
        void SetLoggerWriteTxtToggle(bool toggle);

        void SetBaseLoggerInfoToggle(bool toggle);
    };
}
