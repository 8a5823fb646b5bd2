/*
 * Exception type that carries only a message.
 */
namespace EVDEFEN.Agent.Exceptions;

public class StructuredOutputException : Exception
{
    public StructuredOutputException(string message) : base(message)
    {
    }
}
