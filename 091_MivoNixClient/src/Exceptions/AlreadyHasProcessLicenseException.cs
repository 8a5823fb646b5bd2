/*
 * Exception that carries the CoreLicense already obtained, with a fixed message; System.Text.Json
 * rebuilds it through the processLicense parameter.
 */
using System.Text.Json.Serialization;
using MivoNix.Client;

namespace MivoNix.Client.Exceptions;

public class AlreadyHasProcessLicenseException : ControlCoreClientBaseException
{
    public CoreLicense ProcessLicense { get; }

    [JsonConstructor]
    public AlreadyHasProcessLicenseException(CoreLicense processLicense) : base("Process license already obtained")
    {
        ProcessLicense = processLicense;
    }
}
