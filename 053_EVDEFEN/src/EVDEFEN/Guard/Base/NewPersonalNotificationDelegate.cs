/*
 * Event signature that carries the personal notification object just added.
 */
using System.Security.Principal;

namespace EVDEFEN.Guard.Base;

public delegate void NewPersonalNotificationDelegate(
    object sender,
    PersonalNotification personalNotification);
