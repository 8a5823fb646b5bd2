/*
 * Async handler signature receiving a host id and an Exception.
 */
namespace EVDEFEN.Control.Services;
public delegate Task ConnectionLostDelegate(string hostId, Exception exception);
