/*
 * Parameterless exception telling callers to obtain a process license first.
 */
namespace MivoNix.Client.Exceptions;

public class NoProcessLicenseException : ControlCoreClientBaseException
{
    public NoProcessLicenseException() : base("Obtain process license first")
    {
    }
}
