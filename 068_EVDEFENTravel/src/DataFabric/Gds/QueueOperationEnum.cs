using System.ComponentModel;
using System.Runtime.Serialization;

namespace EVDEFEN.Travel.DataFabric.Gds;

/// <summary>
/// Queue operations with their command codes. Unknown is zero and has no code.
/// </summary>
public enum QueueOperationEnum
{
    Unknown,

    [Description(@"Поставить PNR в очередь"), EnumMember(Value = "QP1")]
    QueuePlacement,

    [Description(@"Запланировать PNR на очередь"), EnumMember(Value = "FXQ1")]
    FutureQueuePlacement,

    [Description(@"Убрать PNR из очереди"), EnumMember(Value = "QR1")] // Remove from queue, not from system
    RemoveFromQueue,

    [Description(@"Убрать запланированное действие по очереди"), EnumMember(Value = "QRF1")] // Remove from future queue, not from system
    RemoveFutureQueuePlacement,
    // the names below are used by callers in this tree
    None = 5,
    FutureQueueMove = 6,
    Remove = 7,
    Update = 8,
}
