/*
 * Transport failure built either from a message and inner exception, the constructor
 * System.Text.Json uses, or from an RpcException with a fixed gRPC-level message.
 */
using System;
using System.Text.Json.Serialization;
using Grpc.Core;
using MivoNix.Client.Exceptions;

namespace MivoNix.Client.Exceptions;

public class TransportException : ControlCoreClientBaseException
{
    [JsonConstructor]

    public TransportException(string message, Exception innerException) : base(message, innerException)
    {
        
    }

    public TransportException(RpcException rpcException) : base("EVDEFEN System Core service: gRPC level exception", rpcException)
    { 
    }
}
