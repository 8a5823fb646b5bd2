using BrivoLio;
using BrivoLio.History;

namespace EVDEFEN.Processor.History;

/// <summary>
/// Action in the history that records the request for deferred execution of the process (Engine)
/// </summary>
public class HistoryItemPostponeRequest : HistoryItemBase
{
    /// <summary>
    /// Numeric identifier of this history item type; it is passed to the base constructor and to
    /// Record, so both must use the same value.
    /// </summary>
    private const int Id = 1065;
    private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.SIDialogue;

    /// <summary>
    /// Constructor
    /// </summary>
    public HistoryItemPostponeRequest()
        : base(Id, ItemClass, SpecialIndicatorEnum.None) { }


    /// <summary>
    /// Records an action in the history.
    /// </summary>
    /// <param name="context"> DataContext </param>
    /// <param name="postponeTime"> Date until which the task should be postponed </param>
    /// <param name="reason"> The reason why the task should be postponed </param>
    public static HistoryEvent Record(DataContext context, DateTime? postponeTime,
        string reason)
    {
        // Both values are stored as given; a null postpone time is accepted and changes the title
        // text shown later.
        Data data = new Data
        {
            PostponeTime = postponeTime,
            Reason = reason
        };
        return Record(context, Id, ItemClass, null, data);
    }


    /// <inheritdoc />
    public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
    {
        Data data = GetData<Data>(historyEvent);
        // The "u" format prints the universal sortable form, for example 2024-03-05 14:30:00Z,
        // without converting the value to UTC first.
        return data is { PostponeTime: not null } ? $"Requested deferred processing on {data.PostponeTime!.Value:u}." : "Deferred processing requested.";
    }


    /// <inheritdoc />
    public override string ShowDetails(DataContext context, HistoryEvent historyEvent)
    {
        // Data may be null when the stored event has no payload, and then no details are shown.
        Data? data = GetData<Data>(historyEvent);
        return data?.Reason;
    }


    /// <inheritdoc />
    protected override string OnGetErrorSignature(HistoryEvent historyEvent)
    {
        // The signature is a fixed text, so every postponement request shares one signature
        // whatever its time or reason.
        return "Deferred processing requested.";
    }


    /// <summary>
    /// Data to save
    /// </summary>
    public class Data
    {
        /// <summary>
        /// Date of the next scheduled review
        /// </summary>
        public DateTime? PostponeTime { get; set; }


        /// <summary>
        /// The reason why the verification must be shifted
        /// </summary>
        public string? Reason { get; set; }
    }
}
