using Resto.Front.Api;
using Serilog.Core;
using Serilog.Events;
using System;

namespace Plugin.Extension.LogEventSinks
{
    public class IikoSink : ILogEventSink
    {
        private readonly IFormatProvider _formatProvider;

        public IikoSink(IFormatProvider formatProvider)
        {
            _formatProvider = formatProvider;
        }

        /// <summary>
        /// Error, Fatal and Warning are written with their exception; Verbose and Debug fall to
        /// the final branch and are written as debug entries.
        /// </summary>
        public void Emit(LogEvent logEvent)
        {
            // A null format provider renders with the current culture.
            var textMessage = logEvent.RenderMessage(_formatProvider);

            if (logEvent.Level >= LogEventLevel.Error)
            {
                // The exception is passed only when present.
                if (logEvent.Exception != null)
                    PluginContext.Log.Error(textMessage, logEvent.Exception);
                else
                    PluginContext.Log.Error(textMessage);
            }
            else if (logEvent.Level == LogEventLevel.Information)
            {
                PluginContext.Log.Info(textMessage);
            }
            else if (logEvent.Level == LogEventLevel.Warning)
            {
                if (logEvent.Exception != null)
                    PluginContext.Log.Warn(textMessage, logEvent.Exception);
                else
                    PluginContext.Log.Warn(textMessage);
            }
            else
            {
                PluginContext.Log.Debug(textMessage);
            }
        }
    }
}
