/*
 * Abstract ApplicationException base for the client exception types, so catching it catches any of
 * them, with optional message and cause.
 */
using System;

namespace MivoNix.Client.Exceptions;

public abstract class ControlCoreClientBaseException : ApplicationException
{
    protected ControlCoreClientBaseException()
    {
    }

    protected ControlCoreClientBaseException(string message)
        : base(message)
    {
    }

    protected ControlCoreClientBaseException(string message, Exception innerException) : base(message, innerException)
    {
    }
}
