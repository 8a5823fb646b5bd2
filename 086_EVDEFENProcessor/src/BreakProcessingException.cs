/*
 * Application exception whose two- and three-argument constructors also record a caller-given
 * source string.
 */
using System;

namespace EVDEFEN.Processor;

public sealed class BreakProcessingException : ApplicationException
{
    public BreakProcessingException()
    {
    }

    public BreakProcessingException(string source, string message) : base(message)
    {
        // Overwrites the default Source reported by Exception with the value passed in.
        Source = source;
    }

    public BreakProcessingException(string source, string message, Exception innerException) : base(message, innerException)
    {
        Source = source;
    }
}
