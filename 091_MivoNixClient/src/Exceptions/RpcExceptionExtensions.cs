/*
 * Maps an RpcException to what callers see: Cancelled becomes OperationCanceledException,
 * DeadlineExceeded becomes TimeoutException, Unavailable becomes a TransportException with its own
 * message, and anything else becomes the generic TransportException, with the RpcException kept as
 * inner exception.
 */
using System;
using Grpc.Core;

namespace MivoNix.Client.Exceptions;

public static class RpcExceptionExtensions
{
    public static Exception WrapForClient(this RpcException ex)
    {
        if(ex.StatusCode == StatusCode.Cancelled)
            return new OperationCanceledException("Call is cancelled.", ex);

        if(ex.StatusCode == StatusCode.DeadlineExceeded)
            return new TimeoutException("Wait response timeout", ex);

        if(ex.StatusCode == StatusCode.Unavailable )
            return new TransportException("EVDEFEN System Core service unavailable.", ex);

        return new TransportException(ex);
    }
}
