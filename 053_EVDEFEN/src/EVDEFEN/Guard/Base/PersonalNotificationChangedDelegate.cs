/*
 * Event signature that passes only the id of the changed personal notification.
 */
namespace EVDEFEN.Guard.Base;

public delegate void PersonalNotificationChangedDelegate(
    object sender,
    long personalNotificationId);
