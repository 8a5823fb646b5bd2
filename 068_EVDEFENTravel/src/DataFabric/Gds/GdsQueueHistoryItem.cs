using System;
using System.ComponentModel;
using System.Linq;
using System.Reflection;

namespace EVDEFEN.Travel.DataFabric.Gds;

/// <summary>
/// One queue entry of a PNR's history: the PNR was placed on (or removed from, or scheduled for)
/// a queue of an office, with the queue category, the date range, the time of a future placement
/// and the time of the operation.
/// </summary>
public class GdsQueueHistoryItem
{
    public GdsQueueHistoryItem(int recordNumber, GdsEnum gdsType, string officeId, int queueNumber, int? categoryNumber,
        string dateRange, DateTime? futureTime = null, bool useBookOptions = false, string text = null,
        QueueOperationEnum operation = QueueOperationEnum.Unknown, DateTime? operationTime = null)
    {
        RecordNumber = recordNumber;
        GdsType = gdsType;
        OfficeId = officeId;
        QueueNumber = queueNumber;
        CategoryNumber = categoryNumber;
        DateRange = dateRange;
        FutureTime = futureTime;
        UseBookOptions = useBookOptions;
        Text = text;
        Operation = operation;
        OperationTime = operationTime;
    }

    /// <summary>
    /// The number of the history record (or PNR element) the entry was read from.
    /// </summary>
    public int RecordNumber { get; set; }

    public GdsEnum GdsType { get; set; }

    /// <summary>
    /// The office (PCC) of the queue.
    /// </summary>
    public string OfficeId { get; set; }

    /// <summary>
    /// The queue number; negative when the entry names no queue.
    /// </summary>
    public int QueueNumber { get; set; }

    public int? CategoryNumber { get; set; }

    public string DateRange { get; set; }

    /// <summary>
    /// For a future placement: when the PNR is to be placed on the queue.
    /// </summary>
    public DateTime? FutureTime { get; set; }

    /// <summary>
    /// The future placement is kept in the booking's option elements rather than as a queue
    /// command.
    /// </summary>
    public bool UseBookOptions { get; set; }

    /// <summary>
    /// The free text of the entry.
    /// </summary>
    public string Text { get; set; }

    public QueueOperationEnum Operation { get; set; }

    /// <summary>
    /// When the operation was made.
    /// </summary>
    public DateTime? OperationTime { get; set; }

    /// <summary>
    /// The name of the operation: the description of the enum member, or its name when it has
    /// none.
    /// </summary>
    public string GetOperation(QueueOperationEnum operation) =>
        typeof(QueueOperationEnum).GetField(operation.ToString())?.GetCustomAttribute<DescriptionAttribute>()?.Description
        ?? operation.ToString();

    /// <summary>
    /// The entry without its record number, so the same entry read twice gives the same string.
    /// </summary>
    public string GetUniqueString() =>
        string.Join("|", GdsType, OfficeId, QueueNumber, CategoryNumber, DateRange, FutureTime?.ToString("O"), UseBookOptions,
            Text, Operation, OperationTime?.ToString("O"));

    public override string ToString() =>
        $"{Operation} {OfficeId}/{QueueNumber}" + (CategoryNumber != null ? $"C{CategoryNumber}" : "") +
        (string.IsNullOrEmpty(DateRange) ? "" : $"D{DateRange}") + (FutureTime != null ? $" at {FutureTime:O}" : "");
}
