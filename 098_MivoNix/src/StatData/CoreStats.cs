/*
 * Provides one process-wide Meter named "tgcc", version 1.0.0, for shared instruments.
 */
using System.Diagnostics.Metrics;

namespace MivoNix.StatData;

public static class CoreStats
{
    public const string MeterName = "tgcc";
    const string MeterVersion = "1.0.0";

    public static Meter Default { get; } = new Meter(MeterName, MeterVersion);
}
