using System;

namespace EVDEFEN.Travel.DataFabric.Gds;

/// <summary>
/// One line of a booking's queue history (placed on, removed from or duplicated in a queue), as
/// the host reports it: the queue, the time (UTC), the result and who did it.
/// </summary>
public class QueueHistoryItem
{
    public QueueHistoryItem(QueueHistoryActionEnum action, string queuePcc, int queueNumber, string prefatoryInstructionCode, DateTime dateTime,
        QueueHistoryResultEnum result, string actor, string actorPcc, string actorGdsId, string actorId, string actorName)
    {
        Action = action;
        QueuePcc = queuePcc;
        QueueNumber = queueNumber;
        PrefatoryInstructionCode = prefatoryInstructionCode;
        DateTime = dateTime;
        Result = result;
        Actor = actor;
        ActorPcc = actorPcc;
        ActorGdsId = actorGdsId;
        ActorId = actorId;
        ActorName = actorName;
    }

    public QueueHistoryActionEnum Action { get; }

    /// <summary>
    /// Office of the queue.
    /// </summary>
    public string QueuePcc { get; }

    public int QueueNumber { get; }

    /// <summary>
    /// Prefatory instruction code (category) of the placement; null when the line has none.
    /// </summary>
    public string PrefatoryInstructionCode { get; }

    /// <summary>
    /// Time of the operation, UTC.
    /// </summary>
    public DateTime DateTime { get; }

    public QueueHistoryResultEnum Result { get; }

    /// <summary>
    /// The actor as the host prints it, and its parts: office, GDS id, agent id and name.
    /// </summary>
    public string Actor { get; }
    public string ActorPcc { get; }
    public string ActorGdsId { get; }
    public string ActorId { get; }
    public string ActorName { get; }

    public override string ToString() =>
        $"{Action} {QueuePcc} {QueueNumber}/{PrefatoryInstructionCode} {DateTime:yyyy-MM-dd HH:mm} {Result} BY {Actor}";
}
