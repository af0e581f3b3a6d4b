/*
 * Adds a Serilog extension so logger setup can write WriteTo.IikoSink(), optionally passing a
 * format provider, which may stay null.
 */
using Plugin.Extension.LogEventSinks;
using Serilog;
using Serilog.Configuration;
using System;

namespace Plugin.Extension
{
    public static class LoggerSinkConfigurationExtensions
    {
        public static LoggerConfiguration IikoSink(
            this LoggerSinkConfiguration loggerConfiguration,
            IFormatProvider formatProvider = null)
        {
            // Each call registers its own new sink instance.
            return loggerConfiguration.Sink(new IikoSink(formatProvider));
        }
    }
}
