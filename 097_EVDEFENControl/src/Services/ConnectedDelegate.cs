/*
 * Async handler signature that receives only a host id.
 */
namespace EVDEFEN.Control.Services;
public delegate Task ConnectedDelegate(string hostId);
