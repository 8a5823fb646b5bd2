/*
 * Async handler signature receiving a host id and a channel type string.
 */
namespace EVDEFEN.Control.Services;
public delegate Task NotificationChannelDataChangedDelegate(string hostId, string channelType);
