/*
 * Parameterless exception whose fixed message says connect was already attempted.
 */
namespace MivoNix.Client.Exceptions;

public class AlreadyRegisteredException : ControlCoreClientBaseException
{
    public AlreadyRegisteredException() : base("Connect already attempted")
    {
    }
}
