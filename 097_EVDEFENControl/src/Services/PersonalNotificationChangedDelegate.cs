/*
 * Async handler signature receiving a host id and a long notification id.
 */
namespace EVDEFEN.Control.Services;
public delegate Task PersonalNotificationChangedDelegate(string hostId, long personalNotificationId);
