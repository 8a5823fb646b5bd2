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
    /// <summary>
    /// Closes the problem reported earlier for this context, once the failing action works again.
    /// </summary>
    Task<bool> ClearExceptionAsync(string executionContext, CancellationToken ct);
}
