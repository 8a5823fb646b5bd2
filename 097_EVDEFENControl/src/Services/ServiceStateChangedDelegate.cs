/*
 * Async handler signature receiving a host id, a service name and a state string.
 */
namespace EVDEFEN.Control.Services;
public delegate Task ServiceStateChangedDelegate(string hostId, string serviceName, string state);
