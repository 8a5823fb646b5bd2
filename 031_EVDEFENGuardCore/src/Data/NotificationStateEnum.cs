namespace EVDEFEN.Guard.Core.Data;

/// <summary>
///   Enumerates the possible states of a notification.
/// </summary>
public enum NotificationStateEnum
{
  /// <summary>
  ///   The notification has been queued and is ready to be sent.
  /// </summary>
  ToSend,

  /// <summary>
  ///   The notification has been successfully sent.
  /// </summary>
  Sent,

  /// <summary>
  ///   The notification failed to send.
  /// </summary>
  Failed
}
