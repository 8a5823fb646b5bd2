using System;
using System.Threading;
using System.Threading.Tasks;

namespace EVDEFEN.Guard.Base;

/// <summary>
/// Reports unexpected exceptions as problems. The context names where the exception was caught.
/// </summary>
public interface IExceptionDetector
{
    Task<long> ReportExceptionAsync(Exception exception, string executionContext, CancellationToken ct);
}
