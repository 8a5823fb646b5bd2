/*
 * Segment change states. The seven described members take 0 to 6. Further names get explicit
 * numbers up to 29, and many names alias an existing value instead of adding a new one.
 */
using System.ComponentModel;

namespace EVDEFEN.Travel.DataFabric.Gds;

public enum SegmentChangeEnum
{
    [Description("Оригинал")]
    Original,

    [Description("Добавлен")]
    Added,

    [Description("Изменен")]
    Changed,

    [Description("Принят")]
    Accepted,

    [Description("Отменен")]
    Cancelled,

    [Description("Удален")]
    Deleted,

    [Description("Обновлен")]
    Updated,
    // the names below are used by callers in this tree
    Created = 7,
    WaitingUpgrade = 8,
    NoChange = 9,
    Other = 10,
    Confirmed = 11,
    None = 12,
    NotRequested = 13,
    Open = 14,
    CariersRequestCancel = 15,
    StatusChanged = 16,
    Rebook = 17,
    Booked = 18,
    CariersNote = 19,
    CariersRequestBook = 20,
    Add = 21,
    Sell = 22,
    /// <summary>
    /// Canceled and Cancel share Cancelled's value of 4, so a switch cannot list them as separate
    /// cases.
    /// </summary>
    Canceled = Cancelled,
    Cancel = Cancelled,
    Confirm = 23,
    New = 24,
    // used by 026 EVDEFEN.Travel.Travelport (the Galileo, Apollo and Worldspan cryptic functions)
    ActionRequired = 25,
    /// <summary>
    /// AddSegment equals Add (21). Creation and Initial equal Created (7). Delete and RemoveSegment
    /// equal Deleted (5).
    /// </summary>
    AddSegment = Add,
    AirlineCancel = 26,
    Change = Changed,
    ConfirmWL = 27,
    Creation = Created,
    Delete = Deleted,
    IndorseChange = 28,
    Initial = Created,
    RemoveSegment = Deleted,
    SchedulChange = 29,
    /// <summary>
    /// ScheduleChange equals SchedulChange (29). For a shared value, Enum.ToString may return
    /// either name.
    /// </summary>
    ScheduleChange = SchedulChange,
}
