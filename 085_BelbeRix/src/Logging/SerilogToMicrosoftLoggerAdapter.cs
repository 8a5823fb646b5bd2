/*
 * Lets code that takes a Microsoft.Extensions.Logging ILogger write through a Serilog logger. Log
 * formats the message with the caller's formatter and writes it with the EventId attached. Level
 * checks and scopes are translated through ConvertLogLevel and a pushed LogContext property.
 */
using System;
using Serilog;
using Microsoft.Extensions.Logging;
using Serilog.Context;
using Serilog.Events;

namespace BelbeRix.Logging
{
    /// <summary>
    /// Адаптер, позволяющий использовать serilog-логгер как внутреннюю зависимость в компонентах, которые получают ILogger из Microsoft
    /// </summary>
    public class SerilogToMicrosoftLoggerAdapter : Microsoft.Extensions.Logging.ILogger // Microsoft.Extensions.Logging.ILogger
    {
        private Serilog.ILogger _serilogLogger;

        public SerilogToMicrosoftLoggerAdapter(Serilog.ILogger serilogLogger) => _serilogLogger = serilogLogger;

        public void Log<TState>(Microsoft.Extensions.Logging.LogLevel logLevel, Microsoft.Extensions.Logging.EventId eventId, TState state, System.Exception exception, Func<TState, Exception, string> formatter)
        {
            // Returns before the formatter runs, so disabled levels cost no message formatting.
            if (!IsEnabled(logLevel)) return;

            // The message is built here from state and exception, so Serilog receives an already
            // rendered string.
            var message = formatter(state, exception);
            var serilogLevel = ConvertLogLevel(logLevel);

            // EventId is added as a property on a contextual logger for this one event, and the
            // shared logger is not changed.
            _serilogLogger
                .ForContext("EventId", eventId, overrideProperty: false)
                .Write(serilogLevel, exception, message);
        }

        /// <summary>
        /// Delegates to Serilog's configured minimum level after mapping the level.
        /// </summary>
        public bool IsEnabled(Microsoft.Extensions.Logging.LogLevel logLevel)
        {
            // Serilog фильтрует уровни на основе конфигурации
            return _serilogLogger.IsEnabled(ConvertLogLevel(logLevel));
        }

        /// <summary>
        /// The returned object must be disposed to remove the Scope property again.
        /// </summary>
        public IDisposable BeginScope<TState>(TState state)
        {
            return new SerilogScope(_serilogLogger, state);
        }

        /// <summary>
        /// Critical maps to Fatal and Trace to Verbose. The default branch covers LogLevel.None and
        /// any undefined value, which become Information.
        /// </summary>
        private static LogEventLevel ConvertLogLevel(Microsoft.Extensions.Logging.LogLevel logLevel) =>
            logLevel switch
            {
                Microsoft.Extensions.Logging.LogLevel.Trace => LogEventLevel.Verbose,
                Microsoft.Extensions.Logging.LogLevel.Debug => LogEventLevel.Debug,
                Microsoft.Extensions.Logging.LogLevel.Information => LogEventLevel.Information,
                Microsoft.Extensions.Logging.LogLevel.Warning => LogEventLevel.Warning,
                Microsoft.Extensions.Logging.LogLevel.Error => LogEventLevel.Error,
                Microsoft.Extensions.Logging.LogLevel.Critical => LogEventLevel.Fatal,
                _ => LogEventLevel.Information
            };

        // Помощник для работы с контекстом Serilog (необязательно)
        private class SerilogScope : IDisposable
        {
            private readonly Serilog.ILogger _logger;
            private readonly IDisposable _popContext;

            public SerilogScope(Serilog.ILogger logger, object state)
            {
                _logger = logger;
                // Pushes the state as a "Scope" property onto Serilog's ambient LogContext. The
                // disposable returned is kept so Dispose can pop it.
                _popContext = LogContext.PushProperty("Scope", state);
            }

            public void Dispose()
            {
                _popContext?.Dispose();
            }
        }
    }

}
