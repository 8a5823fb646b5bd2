namespace EVDEFEN.Guard.Core.Data;

/// <summary>
///   Interface representing a notification.
/// </summary>
public interface INotification
{
  /// <summary>
  ///   Gets the unique identifier of the problem associated with this notification.
  /// </summary>
  /// <value>
  ///   A long integer representing the problem ID.
  /// </value>
  long                ProblemId           { get; }
  /// <summary>
  /// Problem, channel and state identify the one delivery this record tracks.
  /// </summary>
  long                ChannelId           { get; }
  ProblemStateEnum    ProblemState        { get; }
  DateTime            CreationTimeUtc     { get; }
  DateTime?           SentTimeUtc         { get; }
  /// <summary>
  /// Delivery is retried while TryCounter is below MaxTryCounter.
  /// </summary>
  int                 MaxTryCounter       { get; }
  int                 TryCounter          { get; }
  NotificationStateEnum State             { get; }
  string?             Error               { get; }
}
