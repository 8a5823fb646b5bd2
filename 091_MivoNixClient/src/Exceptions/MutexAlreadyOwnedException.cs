/*
 * Exception built from a mutex name, which it keeps in MutexName and puts in its message.
 */
using System.Text.Json.Serialization;

namespace MivoNix.Client.Exceptions;

public class MutexAlreadyOwnedException : ControlCoreClientBaseException
{
    [JsonConstructor]
    public MutexAlreadyOwnedException(string mutexName) : base($"{mutexName} mutex already owned")
    {
        MutexName = mutexName;
    }
        
    public string MutexName { get; set; }
}
