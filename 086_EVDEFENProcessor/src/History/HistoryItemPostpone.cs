/*
 * Records and renders a warning-class history entry saying that processing was postponed.
 * RecordAsync packs three things into a Data object: the error shield, the index of the history
 * event that caused the postponement, and the source of the postpone request. It then hands that
 * object to FastRecordAsync under this type's fixed id and class. ShowTitle and ShowDetails read
 * the same Data back with GetData and turn it into text, so Data's property names are what connect
 * writing and reading.
 */
using System;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using BrivoLio.History;
using BelbeRix;
using EVDEFEN.Messaging;

namespace EVDEFEN.Processor.History;

public class HistoryItemPostpone : HistoryItemBase
{
    /// <summary>
    /// The same id and item class are passed to the base constructor and to FastRecordAsync.
    /// </summary>
    private const int Id = 1025;
    private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Warning;

    public class Data
    {
        public long               HistoryEventIndex { get; set; }
        public ErrorShield        Shield            { get; set; }
        public string             PostponeSource    { get; set; }
    }

    public HistoryItemPostpone() : base(Id, ItemClass) {}

    public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
    {
        // GetData can give null, so the title falls back to a plain sentence when there is no data
        // or no shield.
        var data = GetData<Data>(historyEvent);

        return data?.Shield is not null 
                   ? $"The processing was postponed till {data.Shield.PostponeTime.ToSmartString(CultureDomain.UnitedKingdomCultureInfo)} UTC."
                   : $"The processing was postponed.";

    }

    public override string ShowDetails(DataContext context, HistoryEvent historyEvent)
    {
        var data = GetData<Data>(historyEvent);

        if(data is null)
            return null;

        var sb = new StringBuilder();

        // RecordAsync stores 0 when no causing event was passed, so a zero index skips the whole
        // reason block.
        if(data.HistoryEventIndex > 0)
        {
            var ets = $"History event: #{data.HistoryEventIndex}";

            // Tries to load the causing event by its index; if none is found, the line keeps the
            // short "History event: #N" form.
            var he = ObjectFabric.GetObject<HistoryEvent>(data.HistoryEventIndex.ToString(), context, false);

            if(he != null)
                ets = he.ToString(context);

            sb.AppendLine("Postpone reason:");
            sb.AppendLine(ets).AppendLine();
        }

        if(!string.IsNullOrWhiteSpace(data.PostponeSource))
            sb.Append("Postpone source: ").AppendLine(data.PostponeSource);

        if(data.Shield is not null)
        {
            // A MaxPostponeTime equal to TimeSpan.MaxValue is left out of the text; any other
            // value is printed in human-readable form.
            if(data.Shield.MaxPostponeTime != TimeSpan.MaxValue)
                sb.Append("Maximum postpone term: ").AppendLine(data.Shield?.MaxPostponeTime.ToHumanString(CultureDomain.UnitedKingdomCultureInfo));

            sb.Append("First postpone of this type: ")
              .Append(data.Shield.FirstOccurence.ToSmartString(CultureDomain.UnitedKingdomCultureInfo))
              .AppendLine(" UTC");
        }

        return sb.ToString();
    }

    public static Task RecordAsync(DataContext context, ErrorShield errorShield, HistoryEvent errorHistoryEvent, PostponeRequestData postponeRequestData, CancellationToken ct = default)
    {
        // A missing causing event becomes index 0, which ShowDetails reads as no reason to show.
        var data = new Data
                       {
                           HistoryEventIndex = errorHistoryEvent?.Index ?? 0,
                           Shield         = errorShield,
                           PostponeSource = postponeRequestData.Source,
                       };

        return FastRecordAsync(context, Id, ItemClass, data, ct);
    }
}
