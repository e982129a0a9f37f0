/*
 * Sends every message to log4net at Info level, through one shared instance and a logger named
 * after this class.
 */
using log4net;

namespace BELNOLIOCommonClasses.Logging
{
    public class LogController
    {
        private static readonly ILog logger = LogManager.GetLogger(typeof(LogController));

        public static LogController Instance { get; } = new LogController();

        public void NewMessage(string message)
        {
            logger.Info(message);
        }
    }
}
