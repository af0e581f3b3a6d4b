// A plain stand-in for the host's plugin API, which no registry serves: its log writes one line
// per entry to standard output. In the host, the host's own Resto.Front.Api is referenced instead.
using System;

namespace Resto.Front.Api
{
    /// <summary>
    /// The host's plugin context; here only its log.
    /// </summary>
    public static class PluginContext
    {
        /// <summary>
        /// The host's plugin log.
        /// </summary>
        public static class Log
        {
            public static void Info(string message)
            {
                Console.WriteLine("INFO " + message);
            }

            public static void Warn(string message)
            {
                Console.WriteLine("WARN " + message);
            }

            public static void Error(string message)
            {
                Console.WriteLine("ERROR " + message);
            }

            public static void Error(string message, Exception exception)
            {
                Console.WriteLine("ERROR " + message + " " + exception.Message);
            }
        }
    }
}
