using Grpc.Core;
using MivoNix.Common;
using MivoNix.Common.Exceptions;

namespace MivoNix.Helpers;

/// <summary>
/// Shared pieces of the gRPC services: errors travel back as CoreError results, and waits last
/// as long as the caller's deadline allows.
/// </summary>
public static class GrpcCallHelper
{
    /// <summary>
    /// Turns any exception of a service call into the CoreError the client expects: core errors
    /// keep their code and details, timeouts and cancellations get their own codes, anything else
    /// is an internal error.
    /// </summary>
    public static CoreError ToCoreResult(this Exception ex)
    {
        return ex switch
        {
            ControlCoreBaseException coreException => coreException.ToCoreError(),
            TimeoutException timeoutException => timeoutException.ToCoreError(),
            OperationCanceledException canceledException => canceledException.ToCoreError(),
            _ => ex.ToInternalError()
        };
    }

    /// <summary>
    /// Wait timeout for a call: -1 (no limit) without a deadline; otherwise the time left before
    /// the deadline less a small margin, so the answer (a timeout result) still reaches the caller
    /// before its deadline expires. Example: 1000 ms left gives 900 ms.
    /// </summary>
    public static int GetWaitTimeoutMilliseconds(this ServerCallContext context)
    {
        var deadline = context.Deadline;
        if (deadline == DateTime.MaxValue)
            return -1;
        var left = deadline.ToUniversalTime().Subtract(DateTime.UtcNow).TotalMilliseconds;
        var margin = Math.Min(100, left * 0.1);
        var timeout = left - margin;
        if (timeout <= 0)
            return 0;
        return timeout >= int.MaxValue ? -1 : (int)timeout;
    }
}
