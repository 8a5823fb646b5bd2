/*
 * Records and renders a fatal-class history entry saying that processing stopped because
 * postponements went on past the shield's limit. Its Data has the same three parts as the
 * postponement entry: shield, causing event index and request source. Two entry points build
 * identical Data. RecordAsync goes through the base asynchronous RecordAsync and returns the
 * created event, while Record writes through the base synchronous Record with null as its fourth
 * argument. ShowTitle and ShowDetails read the Data back with GetData and show the shield's error
 * sign, maximum term and first occurrence.
 */
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using BrivoLio.History;
using BelbeRix;
using EVDEFEN.Processor.History;

namespace EVDEFEN.Processor.History;

public class HistoryItemPostponeLimitFatal : HistoryItemBase
{
    private const int Id = 1026;

    private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Fatal;

    public class Data
    {
        public long         HistoryEventIndex { get; set; }
        /// <summary>
        /// Required, so every Data built in code carries the shield whose error sign and times the
        /// display reads.
        /// </summary>
        public required ErrorShield  Shield            { get; set; }
        public string       PostponeSource    { get; set; }
    }

    /// <summary>
    /// Hides the inherited static RecordAsync with a typed overload; the call inside resolves to
    /// the base overload that takes id, class and data.
    /// </summary>
    public new static Task<HistoryEvent> RecordAsync(DataContext context, ErrorShield errorShield, HistoryEvent errorHistoryEvent, PostponeRequestData postponeRequestData, CancellationToken ct = default)
    {
        var data = new Data
                       {
                           HistoryEventIndex = errorHistoryEvent?.Index ?? 0,
                           Shield         = errorShield,
                           PostponeSource = postponeRequestData?.Source,
                       };

        return RecordAsync(context, Id, ItemClass, data, ct);
    }

    public HistoryItemPostponeLimitFatal() : base(Id, ItemClass) { }

    /// <summary>
    /// Создает и записывает в БД новый экземпляр <see cref="HistoryItemPostponeLimitFatal"/>
    /// </summary>
    public static HistoryEvent Record(DataContext context, ErrorShield errorShield, HistoryEvent? errorHistoryEvent, PostponeRequestData postponeRequestData)
    {
    	// Same mapping as RecordAsync: a null errorHistoryEvent gives index 0, and a null
    	// postponeRequestData gives a null source.
    	var data = new Data
    	{
    		HistoryEventIndex = errorHistoryEvent?.Index ?? 0,
    		Shield = errorShield,
    		PostponeSource = postponeRequestData?.Source,
    	};
    	return Record(context, Id, ItemClass, null, data);
    }

    public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
    {
        var data = GetData<Data>(historyEvent);

        return $"Exceeded the limit of continuous postponements with the following reason: {data?.Shield.ErrorSign}";
    }

    public override string ShowDetails(DataContext context, HistoryEvent historyEvent)
    {
        var data = GetData<Data>(historyEvent);

        if(data is null)
            return null;

        string ets = null;

        // Only a positive index produces a reference line; otherwise ets stays null and that part
        // of the text is empty.
        if(data.HistoryEventIndex > 0)
        {
            ets = $"History event: #{data.HistoryEventIndex}";

            var he = ObjectFabric.GetObject<HistoryEvent>(data.HistoryEventIndex.ToString(), context, false);

            if(he != null)
                ets = he.ToString(context);
        }

        // Joins four parts: the maximum postpone term, a fixed termination notice, the causing
        // event line and the first occurrence time in UTC.
        return $"Processing is canceled due to the continuous postponements for {data.Shield?.MaxPostponeTime.ToHumanString(CultureDomain.UnitedKingdomCultureInfo)}.\n"
             + $"Further automatic processing has been terminated.\n\n"
             + $"{ets}\n"
             + $"\nFirst occurence was at {data.Shield?.FirstOccurence.ToSmartString(CultureDomain.UnitedKingdomCultureInfo)} UTC.\n";
    }
}
