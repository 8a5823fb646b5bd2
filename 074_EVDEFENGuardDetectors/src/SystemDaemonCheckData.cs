/*
 * Immutable JSON payload naming a unit and its state; the attributes of both serializers let
 * either library build it through the constructor.
 */
using System.Text.Json.Serialization;

namespace EVDEFEN.Guard.Detectors;

public class SystemDaemonCheckData
{
    [JsonConstructor]
    [Newtonsoft.Json.JsonConstructor]
    public SystemDaemonCheckData(string service, string state)
    {
        Service = service;
        State = state;
    }

    public string Service { get; }

    public string State { get; }
}
