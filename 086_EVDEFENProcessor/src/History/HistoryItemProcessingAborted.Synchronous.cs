using BrivoLio;
using BrivoLio.History;

namespace EVDEFEN.Processor.History;

/// <summary>
/// Processing interrupted: engine abort.
/// </summary>
public class HistoryItemProcessingAborted : HistoryItemBase
{
    /// <summary>
    /// Numeric identifier of this history item type, shared by the constructor and Record.
    /// </summary>
    private const int Id = 1088;
    private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.SessionLog;

    /// <summary>
    /// Constructor
    /// </summary>
    public HistoryItemProcessingAborted()
        : base(Id, ItemClass, SpecialIndicatorEnum.None) { }


    /// <summary>
    /// Records an action in the history.
    /// </summary>
    /// <param name="context"> DataContext </param>
    /// <param name="message"> Details about what went wrong </param>
    public static void Record(DataContext context, string message)
    {
        // The message is required by the data class, so an abort entry always carries the text
        // given by the caller.
        Data data = new Data
        {
            Message = message,
        };
        FastRecord(context, Id, ItemClass, null, data);
    }


    /// <inheritdoc />
    public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
    {
        return "Processing aborted.";
    }


    /// <inheritdoc />
    public override string ShowDetails(DataContext context, HistoryEvent historyEvent)
    {
        Data? data = GetData<Data>(historyEvent);
        // With no stored data the details are empty, while the title stays fixed.
        return data?.Message;
    }


    /// <summary>
    /// Data to save
    /// </summary>
    public class Data
    {
        /// <summary>
        /// Information about the error
        /// </summary>
        public required string Message { get; set; }
    }
}
