/*
 * Event signature for a completed reconnection; it passes only the sender.
 */
namespace EVDEFEN.Guard.Base;

public delegate void ReconnectedDelegate(object sender);
