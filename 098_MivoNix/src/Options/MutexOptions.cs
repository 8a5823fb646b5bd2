/*
 * Holds mutex-related settings with defaults: a 10-second clear period, a 30-second pool TTL, and
 * Trace as the mutex log level.
 */
using Microsoft.Extensions.Logging;

namespace MivoNix.Options
{
    public class MutexOptions
    {
        public int ClearPeriodSeconds { get; set; } = 10;

        public int PoolTtlSeconds { get; set; } = 30;

        public LogLevel MutexLogLevel { get; set; } = LogLevel.Trace;
    }
}
