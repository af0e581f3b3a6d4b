/*
 * Routes Serilog events into the iiko front API log. Each message is rendered with the given
 * format provider, and its level is mapped to the host's Error, Info or Warn methods.
 */
using Resto.Front.Api;
using Serilog.Core;
using Serilog.Events;
using System;

namespace Plugin.Extension.LogEventSinks
{
    /// <summary>
    /// Записывает события журнала в журнал iiko.
    /// </summary>
    public class IikoSink : ILogEventSink
    {
        private readonly IFormatProvider _formatProvider;

        public IikoSink(IFormatProvider formatProvider)
        {
            _formatProvider = formatProvider;
        }

        /// <summary>
        /// Записывает событие в журнал системы.
        /// </summary>
        public void Emit(LogEvent logEvent)
        {
            // The message is rendered once, before the level checks, so every branch logs the same
            // text.
            string message = logEvent.RenderMessage(_formatProvider);

            // An error that carries an exception passes it along with the message; an error
            // without one falls to the next check.
            if (logEvent.Level == LogEventLevel.Error && logEvent.Exception != null)
            {
                PluginContext.Log.Error(message, logEvent.Exception);
                return;
            }

            if (logEvent.Level == LogEventLevel.Error)
            {
                PluginContext.Log.Error(message);
                return;
            }

            if (logEvent.Level == LogEventLevel.Information)
            {
                PluginContext.Log.Info(message);
                return;
            }

            // Every other level lands here as a warning, including Verbose, Debug, Warning and
            // Fatal.
            PluginContext.Log.Warn(message);
        }
    }
}
