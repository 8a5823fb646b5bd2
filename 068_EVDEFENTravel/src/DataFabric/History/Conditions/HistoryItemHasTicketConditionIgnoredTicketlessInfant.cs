/*
 * Records that a has-ticket condition skipped an infant passenger with no ticket for certain
 * segments. The event keeps the passenger's name, type and indexes, the unticketed segments and a
 * country code. Record and RecordAsync build identical Data, the second through FastRecordAsync
 * with a token. ShowDetails prints the country code, the passenger and each segment on its own
 * indented line. CleanupPersonalDataAsync rewrites the stored name once passenger data has been
 * destroyed, then saves the event.
 */
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using BrivoLio.History;
using EVDEFEN.Processor;
using EVDEFEN.Processor.History;
using EVDEFEN.Processor.History.Conditions;
using EVDEFEN.Travel.DataFabric.Gds;
using EVDEFEN.Travel.Processor.Actions;
using EVDEFEN.Travel.Processor.Conditions;

namespace EVDEFEN.Travel.DataFabric.History.Conditions;

public class HistoryItemHasTicketConditionIgnoredTicketlessInfant : HistoryItemConditionBase
{
    private const int Id = 5036;
    private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Info;

    public HistoryItemHasTicketConditionIgnoredTicketlessInfant() : base(Id, ItemClass)
    {
    }

    /// <summary>
    /// Copies individual passenger fields rather than keeping the passenger object, so PaxFullName
    /// is the only personal value the cleanup below has to rewrite.
    /// </summary>
    public static void Record(DataContext context,
                              GdsSession gdsSession,
                              HasTicketCondition condition,
                              GdsPassenger pax,
                              GdsFlightSegment[] nonTicketedSegments,
                              string countryCode)
    {
        FastRecord(context,
                   Id,
                   ItemClass,
                   gdsSession,
                   new Data
                   {
                       ConditionId = condition.Id,
                       PaxFullName = pax.FullName,
                       PaxType = pax.PaxType,
                       PaxIndex = pax.PaxIndex,
                       PaxCrypticIndex = pax.PaxIndexCryptic,
                       Segments = nonTicketedSegments,
                       CountryCode = countryCode
                   });
    }

    public static async Task RecordAsync(DataContext context,
                              GdsSession gdsSession,
                              HasTicketCondition condition,
                              GdsPassenger pax,
                              GdsFlightSegment[] nonTicketedSegments,
                              string countryCode, CancellationToken ct)
    {
        await FastRecordAsync(context,
                   Id,
                   ItemClass,
                   gdsSession,
                   new Data
                   {
                       ConditionId = condition.Id,
                       PaxFullName = pax.FullName,
                       PaxType = pax.PaxType,
                       PaxIndex = pax.PaxIndex,
                       PaxCrypticIndex = pax.PaxIndexCryptic,
                       Segments = nonTicketedSegments,
                       CountryCode = countryCode
                   }, ct);
    }

    public override string ShowTitle(DataContext context,
                                     HistoryEvent historyEvent)
        => "Infant does not need a ticket for domestic flights.";

    public override string ShowDetails(DataContext context,
                                       HistoryEvent historyEvent)
    {
        var data = GetData<Data>(historyEvent);
        // Segments are joined with a line break plus tab, and the first one is preceded by its own
        // line break and tab, so every segment appears indented under the passenger line.
        return data == null
                   ? null
                   : $"Country code: {data.CountryCode}\n{data.PaxFullName} ({data.PaxType}) does not a ticket for\n\t{string.Join("\r\n\t", data.Segments.Select(x => x.ToString()))}";
    }

    public override Task<bool> CleanupPersonalDataAsync(DataContext context,
                                                        HistoryEvent historyEvent,
                                                        List<DestroyedPaxData> destroyed,
                                                        CancellationToken ct)
    {
        // Returns false without saving when the payload is not Data, or when the name already
        // contains "Passenger" (case-sensitive). That second check also matches the placeholder
        // written below, so running the cleanup again does not save again.
        if (historyEvent.Data is not Data data ||
            data.PaxFullName.IndexOf("Passenger", StringComparison.Ordinal) >= 0)
            return Task.FromResult(false);

        // Takes the first destroyed entry whose old first and last names both occur anywhere in
        // the stored name, ignoring case. For example, "SMITH JOHN" matches OldFirstName "john"
        // with OldLastName "Smith".
        var hren = destroyed.FirstOrDefault(x =>
                                                data.PaxFullName.IndexOf(x.OldFirstName,
                                                                         StringComparison.OrdinalIgnoreCase)
                                                >= 0 &&
                                                data.PaxFullName.IndexOf(x.OldLastName,
                                                                         StringComparison.OrdinalIgnoreCase)
                                                >= 0);

        // A match stores the replacement name as last name, a space, then first name. For example,
        // LastName "DOE" and FirstName "JANE" give "DOE JANE".
        if (hren != null)
            data.PaxFullName = hren.LastName + " " + hren.FirstName;
        else
        {
            // Without any match the name is replaced by a placeholder, not left as it was.
            data.PaxFullName = "Passenger data removed";
        }

        // The save result is returned directly, without awaiting here.
        return historyEvent.SaveAsync(context, false, ct);
    }

    public class Data : DataBase
    {
        public string PaxFullName;
        public string PaxType;
        public string PaxIndex;
        public string PaxCrypticIndex;
        /// <summary>
        /// Full segment objects are kept; ShowDetails prints each through its ToString.
        /// </summary>
        public GdsFlightSegment[] Segments;
        public string CountryCode { get; set; }
    }
}
