/*
 * Stamps a report processors count with the current UTC time and passes it, with the cancellation
 * token, to ReportProcessorsCount.Send.
 */
#nullable disable
namespace EVDEFEN.Metrics.Reporter;

using System;
using System.Threading;

public static class MetricSender
{
    public static void SendReportProcessotsCount(
        int count,
        CancellationToken ct)
    {
        ReportProcessorsCount.Send(
            count,
            DateTimeOffset.UtcNow,
            ct);        
    }
}
