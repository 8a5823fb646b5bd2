/*
 * Event signature for a reconnection in progress; it passes only the sender.
 */
namespace EVDEFEN.Guard.Base;

public delegate void ReconnectingDelegate(object sender);
