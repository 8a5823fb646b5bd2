/*
 * Defines two history items of the invoicing class, with ids 2022 and 2021. Each records a small
 * payload on a task instance through RecordAsync, keyed by its constant id and class. When the
 * event is shown, each reads the payload back through GetData for display. Each item shows a fixed
 * title and falls back to an empty string when the payload is missing.
 */
using System.Threading;
using System.Threading.Tasks;
using Serilog;
using BrivoLio;
using BrivoLio.History;
using BelbeRix;
using EVDEFEN.I18n;
using EVDEFEN.Processor;
using EVDEFEN.Processor.History;
using EVDEFEN.Tasks;
using EVDEFEN.Tasks.History;
using EVDEFEN.Travel.DataFabric.History.Process;

namespace EVDEFEN.Travel.Transfer.History;

/// <summary>
/// History entry that stores the result text of inserting ticket data into the Transfer ticket
/// table.
/// </summary>
public class HistoryInsertTicketsDataToTransferTix : HistoryItemWriteToParentInstanceBase
{
    /// <summary>
    /// This id, together with ItemClass, is passed both to the base constructor and to RecordAsync,
    /// so recorded events and their display use the same identity.
    /// </summary>
    private const int Id = 2022;
    private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.invoicing;

    #region Fields
    #endregion Fields

    #region Construction
    public HistoryInsertTicketsDataToTransferTix() : base(Id, ItemClass) { }
    #endregion Construction

    #region Record events
    /// <summary>
    /// Payload serialised with the event. ShowHtmlDetails reads Result back by this type.
    /// </summary>
    public class Data
    {
        public string Result { get; set; }
    }

    /// <summary>
    /// Stores the result string as the event payload. The cancellation token is not passed on.
    /// </summary>
    public static Task RecordEvent(DataContext context, TaskInstance instance, string result, CancellationToken ct) =>
        RecordAsync(context, Id, ItemClass, instance, new Data()
        {
            Result = result,
        });
    #endregion Record events

    #region HistoryItemBase overrides
    public override string ShowTitle(DataContext context, HistoryEvent historyEvent) =>
        "Insert Tickets data to Transfer Tix table result";

    public override string ShowHtmlDetails(DataContext context, HistoryEvent historyEvent)
    {
        var data = GetData<Data>(historyEvent);
        // Returns the stored text as it is, and returns an empty string when no payload can be
        // read.
        return data?.Result ?? "";
    }

    #endregion HistoryItemBase overrides
}
/// <summary>
/// History entry titled as a successful invoice that stores free text supplied by the caller.
/// </summary>
public class HistoryItemWriteDataToTransfer : HistoryItemWriteToParentInstanceBase
{
    private const int Id = 2021;
    private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.invoicing;

    #region Fields
    #endregion Fields

    #region Construction
    public HistoryItemWriteDataToTransfer() : base(Id, ItemClass) { }
    #endregion Construction

    #region Record events
    public class Data
    {
        public string Text { get; set; }
    }

    /// <summary>
    /// Wraps the text in Data and records it under id 2021.
    /// </summary>
    public static Task RecordEvent(DataContext context, TaskInstance instance, string text, CancellationToken ct) =>
        RecordAsync(context, Id, ItemClass, instance, new Data()
        {
            Text = text
        });
    #endregion Record events

    #region HistoryItemBase overrides
    public override string ShowTitle(DataContext context, HistoryEvent historyEvent) => 
        "Make invoice successful";

    public override string ShowHtmlDetails(DataContext context, HistoryEvent historyEvent)
    {
        var data = GetData<Data>(historyEvent);
        return data?.Text ?? "";
    }
    #endregion HistoryItemBase overrides
}
