using BrivoLio;
using BrivoLio.History;

namespace EVDEFEN.Processor.History;

/// <summary>
/// Client's history element for logging a request for automatic profit verification
/// </summary>
[Obsolete]
public class HistoryItemRequestCheckProfit : HistoryItemBase
{
    /// <summary>
    /// Numeric identifier of this item type; the class has no Record method and only displays
    /// entries already stored.
    /// </summary>
    private const int Id = 1094;
    private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.SIDialogue;

    /// <summary>
    /// Constructor
    /// </summary>
    public HistoryItemRequestCheckProfit()
        : base(Id, ItemClass, SpecialIndicatorEnum.None) { }


    /// <inheritdoc />
    public override string? ShowTitle(DataContext context, HistoryEvent historyEvent)
    {
        // The data may be null for entries stored without a payload, which gives the shorter
        // title.
        Data? data = GetData<Data>(historyEvent);

        // The time is printed to the minute and labelled UTC, with no conversion of the stored
        // value.
        return data != null && data.ProfitCheckDate != null
            ? $"Automatic request for profit verification according to the set time {data.ProfitCheckDate:yyyy-MM-dd HH:mm} UTC"
            : "Automatic request for profit verification";
    }

    /// <summary>
    /// Data to save
    /// </summary>
    public class Data
    {
        /// <summary>
        /// Scheme name
        /// </summary>
        public string? SchemeName { get; set; }


        /// <summary>
        /// Scheme version
        /// </summary>
        public int SchemeVersion { get; set; }


        /// <summary>
        /// Scheme identifier
        /// </summary>
        public Guid SchemeGuid { get; set; }

        /// <summary>
        /// Estimated date and time at which the trades should be checked
        /// </summary>
        public DateTime? ProfitCheckDate { get; set; }
    }
}
