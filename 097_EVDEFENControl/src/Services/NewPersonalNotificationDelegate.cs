/*
 * Async handler signature receiving a host id and a PersonalNotification.
 */
using EVDEFEN.Guard.Base;

namespace EVDEFEN.Control.Services;
public delegate Task NewPersonalNotificationDelegate(string hostId, PersonalNotification personalNotification);
