/*
 * Exception for object-lock failures, with a JSON constructor that keeps the inner exception.
 */
using Newtonsoft.Json;

namespace EVDEFEN.Processor;

public class ObjectLockException : ApplicationException
{
    public ObjectLockException(string message) : base(message)
    {
    }
    [Newtonsoft.Json.JsonConstructor]
    public ObjectLockException(string message, Exception innerException) : base(message, innerException)
    {
    }
}
