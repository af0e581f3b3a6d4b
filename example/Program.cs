/*
 * Builds a Serilog logger whose one sink is IikoSink, at Verbose so no level is filtered out, and
 * writes events at several levels, one carrying an exception, to the host's plugin log.
 */
using Plugin.Extension;
using Serilog;
using System;

namespace Example
{
    /// <summary>
    /// Logs through the host's plugin log as a plugin would.
    /// </summary>
    public static class Program
    {
        public static void Main()
        {
            ILogger logger = new LoggerConfiguration().MinimumLevel.Verbose().WriteTo.IikoSink().CreateLogger();

            // The :l specifier writes these string values without the quotes Serilog otherwise
            // adds.
            logger.Information("{PluginName:l} {ReleaseVersion:l} started", Consts.PluginName, Consts.ReleaseVersion);
            logger.Warning("Order {OrderId} is not paid", 42);
            logger.Error(new InvalidOperationException("terminal is offline"), "Payment failed");
            logger.Error("Printer is not found");
            logger.Debug("Debug events reach the host as warnings");
        }
    }
}
