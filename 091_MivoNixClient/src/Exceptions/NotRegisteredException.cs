/*
 * Fixed-message exception for an unregistered owner, which can keep the underlying failure as its
 * inner exception.
 */
using System;

namespace MivoNix.Client.Exceptions;

public class NotRegisteredException : ControlCoreClientBaseException
{
    public NotRegisteredException() : base("Owner is not registered.")
    {
    }

    public NotRegisteredException(Exception innerException) : base("Owner is not registered.", innerException)
    {
    }
}
