/*
 * Event signature that names, by channel type, the channel whose data changed.
 */
namespace EVDEFEN.Guard.Base;

public delegate void NotificationChannelDataChangedDelegate(object sender, string channelType);
