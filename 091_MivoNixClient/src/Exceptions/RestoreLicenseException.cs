/*
 * Exception whose only content is a message supplied by the caller.
 */
namespace MivoNix.Client.Exceptions;

public class RestoreLicenseException : ControlCoreClientBaseException
{
    public RestoreLicenseException(string message) : base(message)
    {
    }
}
