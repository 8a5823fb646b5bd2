using System;
using System.Threading;
using System.Threading.Tasks;
using Newtonsoft.Json;
using EVDEFEN.Guard.Base.Data;

namespace EVDEFEN.Guard.Base;

/// <summary>
/// Reports exceptions as problems. The problem data is the JSON form of the exception chain, so
/// the same exception caught in the same context counts as a repeat of one problem.
/// </summary>
public class ExceptionDetector : ActiveDetectorBase<ExceptionDetectorConfig, ExceptionDetectorPresenter>, IExceptionDetector
{
    public ExceptionDetector(IProblemRegistrar problemRegistrar) : base(problemRegistrar)
    {
    }

    public Task<long> ReportExceptionAsync(Exception exception, string executionContext, CancellationToken ct)
    {
        var data = JsonConvert.SerializeObject(ExceptionDescription.Create(exception));
        return ReportProblemAsync(executionContext, data, ct);
    }

    public Task<bool> ClearExceptionAsync(string executionContext, CancellationToken ct)
    {
        return CloseProblemAsync(executionContext, ct);
    }

    /// <summary>
    /// Reads the exception back from problem data; empty or unreadable data gives null.
    /// </summary>
    public static ExceptionDescription RestoreFromData(string data)
    {
        if (string.IsNullOrWhiteSpace(data))
            return null;
        try
        {
            return JsonConvert.DeserializeObject<ExceptionDescription>(data);
        }
        catch (JsonException)
        {
            return null;
        }
    }

    protected override Task<CheckProblemResult> GetTestProblemResultAsync(CancellationToken ct)
    {
        var test = new InvalidOperationException("Test exception");
        return Task.FromResult(new CheckProblemResult(JsonConvert.SerializeObject(ExceptionDescription.Create(test))));
    }
}
