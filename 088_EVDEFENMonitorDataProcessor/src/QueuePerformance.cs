/*
 * Exposes ControlCore processing-queue statistics as named monitoring parameters. Init takes a
 * CoreConnection and a logger from the service scope and must run before any value is read; until
 * then value requests return null. A name lookup maps the parameter name, ignoring case, to its
 * row index in SupportedParameters. The index overload then opens a new core client per call,
 * fetches queue statistics and returns one field of the DataProcessing queue entry as text.
 */
using EVDEFEN.MonitorData.Base;
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Logging;
using MivoNix.Client;
using MivoNix.Common;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;

namespace EVDEFEN.MonitorData.Processor;

/// <summary>
/// This module provides queue performance of processing tasks from ControlCore.
/// </summary>
public class QueuePerformance : IMonitorData
{
    private CoreConnection _coreConnection;
    private ILogger<QueuePerformance> _logger;

    public void Init(IConfiguration configuration, IServiceScope? scope)
    {
        _coreConnection = scope.ServiceProvider.GetRequiredService<CoreConnection>();
        _logger = scope.ServiceProvider.GetRequiredService<ILogger<QueuePerformance>>();
    }

    public string ModuleName => "Processing queue performance (ControlCore)";

    public string GetHelp()
    {
        return "CoreUrl option should be specified in the instances.conf file.";

    }

    /// <summary>
    /// Each row is a name and a description, and the row position is the index the value switch
    /// uses. Adding or reordering rows means changing that switch and the 0..3 range check too.
    /// </summary>
    private static readonly string[][] SupportedParameters =
        { new[] { "ProcessorQueueProcess", "Returns count of processing items" },
            new[] { "ProcessorQueueWait", "Returns count of awaiting items" },
            new[] { "ProcessorQueueTotal", "Returns total count of items" },
            new[] { "ProcessorQueueMaxWait", "Returns max item waiting time in seconds" }
        };

    public string[] ParameterNames
    {
        get { return SupportedParameters.Select(x => x[0]).ToArray(); }
    }

    public string GetParameterDescription(string parameterName)
    {
        foreach (var nameDescriptionPair in SupportedParameters)
            if (string.Equals(nameDescriptionPair[0], parameterName, System.StringComparison.OrdinalIgnoreCase))
                return nameDescriptionPair[1];
        return "Unknown parameter";
    }

    public Task<string> GetParameterValueAsync(string parameterName, int timeout, CancellationToken ct)
    {
        // For example, "processorqueuewait" matches row 1 and reads Queued. An unknown name gets a
        // completed null result without connecting.
        for (int parameterIndex = 0; parameterIndex < SupportedParameters.Length; parameterIndex++)
            if (string.Equals(SupportedParameters[parameterIndex][0], parameterName, System.StringComparison.OrdinalIgnoreCase))
                return GetParameterValueAsync(parameterIndex, timeout, ct);
        return Task.FromResult((string)null);
    }

    public async Task<string> GetParameterValueAsync(int parameterIndex, int timeout, CancellationToken ct)
    {
        try
        {
            // An index outside 0..3, or a missing connection, skips the query and falls through to
            // null.
            if (parameterIndex >= 0 && parameterIndex <= 3 && _coreConnection != null)
            {
                // Because of await using, the client and the stat object are disposed after the
                // switch returns.
                await using var core = _coreConnection.CreateCoreClient();

                // The client identifies itself by machine name, e.g. "MonitorData_HOST1" on a
                // machine named HOST1.
                await core.ConnectAsync(OwnerTypeEnum.External, "MonitorData_" + System.Environment.MachineName,
                    nameof(QueuePerformance), ct);

                await using var coreStat = core.CreateCoreStat();

                var s = await coreStat.GetQueuesStatAsync(ct);

                switch (parameterIndex)
                {
                    case 0:
                        // If no DataProcessing entry is in QData, the result is "0" rather than
                        // null.
                        return s.QData.FirstOrDefault(x => x.JobType == MivoNix.Grpc.Proto.JOB_TYPE.DataProcessing)?.InProcess.ToString() ?? "0";
                    case 1:
                        return s.QData.FirstOrDefault(x => x.JobType == MivoNix.Grpc.Proto.JOB_TYPE.DataProcessing)?.Queued.ToString() ?? "0";
                    case 2:
                        return s.QData.FirstOrDefault(x => x.JobType == MivoNix.Grpc.Proto.JOB_TYPE.DataProcessing)?.Total.ToString() ?? "0";
                    case 3:
                        // "F" with the invariant culture gives two decimals with a dot whatever
                        // the local culture, e.g. 12.5 becomes "12.50".
                        return s.QData.FirstOrDefault(x => x.JobType == MivoNix.Grpc.Proto.JOB_TYPE.DataProcessing)?.MaxWaitSeconds.ToString("F", System.Globalization.CultureInfo.InvariantCulture) ?? "0.00";
                }
            }
        }
        catch (System.Exception e)
        {
            // Any exception, including cancellation through ct, is logged here and the method then
            // returns null.
            _logger?.LogError(e, "GetParameterValueAsync({ParameterIndex})", parameterIndex);
        }

        return null;
    }
}
