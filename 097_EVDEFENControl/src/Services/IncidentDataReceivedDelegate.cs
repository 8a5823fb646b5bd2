/*
 * Async handler signature receiving a single host id string.
 */
namespace EVDEFEN.Control.Services;
public delegate Task IncidentDataReceivedDelegate(string hostId);
